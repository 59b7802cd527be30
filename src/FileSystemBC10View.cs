/*
 * Gives BC10 instances built from view data a way to name files inside a folder the caller already
 * has, without building or creating that folder. The names follow the same pattern as the BC10
 * measurement writer.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;

namespace ObsaNo
{
    public class FileSystemBC10View : FileSystemBC10, FileSystemView
    {
        #region 実装
        public FileSystemBC10View(MainForm main_form_, ViewDataCtrlBC10 view_data_ctrl_)
            : base(main_form_, view_data_ctrl_)
        {
        }

        public bool FileWriteViewNameCreate(ref string filename, string foldername,
                                                FileWriteType file_write_type, DateTime data_time)
        {
            // An empty folder returns false and leaves filename unchanged.
            if (foldername == "")
            {
                return false;
            }

            //ファイル名
            if (file_write_type == FileWriteType.FILE_WRITE_ABSO_AVE)
            {
                // For example, 14:03:09 gives folder\140309_A.csv for averages. Every other type
                // gets folder\140309.csv with no suffix.
                filename = foldername +
                    String.Format(("\\{0,2:00}{1,2:00}{2,2:00}_A.csv"),
                                  data_time.Hour, data_time.Minute, data_time.Second);
            }
            else
            {
                filename = foldername +
                    String.Format(("\\{0,2:00}{1,2:00}{2,2:00}.csv"),
                                  data_time.Hour, data_time.Minute, data_time.Second);
            }
            return true;
        }
        #endregion
    }
}
