/*
 * Names files for CR10 data inside a folder the caller supplies, without creating it. The suffix
 * records whether the data is a target or a sample.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;

namespace ObsaNo
{
    public class FileSystemCR10View : FileSystemCR10, FileSystemView
    {
#region 実装
        public FileSystemCR10View(MainForm main_form_, ViewDataCtrlCR10 view_data_ctrl_)
            : base(main_form_, view_data_ctrl_)
        {
        }

        public bool FileWriteViewNameCreate(ref string filename, string foldername,
                                                FileWriteType type, DateTime data_time)
        {
            // An empty folder returns false and leaves filename unchanged.
            if (foldername == "")
            {
                return false;
            }

            //ファイル名
            if (type == FileWriteType.FILE_WRITE_TARGET)
            {
                // For example, 14:03:09 gives folder\140309_T.csv for a target. Every other type
                // falls to the _S name.
                filename = foldername +
                    String.Format(("\\{0,2:00}{1,2:00}{2,2:00}_T.csv"),
                                  data_time.Hour, data_time.Minute, data_time.Second);
            }
            else
            {
                filename = foldername +
                    String.Format(("\\{0,2:00}{1,2:00}{2,2:00}_S.csv"),
                                  data_time.Hour, data_time.Minute, data_time.Second);
            }
            return true;

        }
#endregion
    }
}
