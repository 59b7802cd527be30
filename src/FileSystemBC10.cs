/*
 * Writes BCU and L*a*b* measurement results to CSV files in a folder named by serial number and
 * date. FileSystemMesWriteAbsoBC10 checks the save option and reports failures. FileSystemMesWrite
 * does the work in a fixed order: choose a timestamp, build and create the path, build the header,
 * add the data rows, then confirm any overwrite before writing. The header and row builders all
 * read the shared mes_data_ctrl_bc10 list. Its last entry is the single measurement, and all of
 * its entries together make up an average.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Net.Sockets;

namespace ObsaNo
{
    /// <summary>
    /// FileSystemをBCUから呼び出すとき
    /// FileSystemのAbstractを派生したクラス
    /// </summary>
    public class FileSystemBC10 : FileSystem
    {
        /// <summary>
        /// Assigned only by the measurement-data constructor. Every writer below dereferences it,
        /// so they need an instance built that way.
        /// </summary>
        private MesDataCtrlBC10 mes_data_ctrl_bc10;

        public FileSystemBC10(MainForm main_form_, MesDataCtrlBC10 mes_data_ctrl_)
            : base(main_form_, mes_data_ctrl_)
        {
            mes_data_ctrl_bc10 = mes_data_ctrl_;
        }

        /// <summary>
        /// Leaves mes_data_ctrl_bc10 at its default null, so the measurement writers in this class
        /// belong to instances built with the other constructor.
        /// </summary>
        public FileSystemBC10(MainForm main_form_, ViewDataCtrlBC10 view_data_ctrl_)
            : base(main_form_, view_data_ctrl_)
        {
        }

        /// <summary>
        /// 計測記録の出力をコントロールする
        /// </summary>
        /// <returns>true:正常 / false:保存失敗</returns>
        public bool FileSystemMesWriteAbsoBC10(FileWriteType type)
        {
            //ファイル保存チェック
            if (!main_form.rdBtnFileSaveEnable.Checked)
            {
                // When saving is switched off, this counts as success, so the caller carries on
                // and no error popup is shown.
                return true;
            }
            // Any false from FileSystemMesWrite shows one FILE_SAVE_ERR popup. That covers a
            // folder-creation failure or a failed write. Declining an overwrite returns true and
            // shows no error.
            if (!FileSystemMesWrite(type))
            {
                main_form.popupMsgInst.poupMsg(PopupMsg.msgType.FILE_SAVE_ERR,
                    MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the whole CSV text in memory and writes it in one call. Returns false if the
        /// folder can't be created or the write fails.
        /// </summary>
        public bool FileSystemMesWrite(FileWriteType type)
        {
            bool ret = false;
            string filename = "";
            DateTime act_date_time = new DateTime();

            if (type == FileWriteType.FILE_WRITE_ABSO_AVE)
            {
                // Average files are stamped with AveSave_Time. Single files use the MesDate of the
                // last list entry, so MesData must hold at least one entry or the Count - 1 index
                // throws.
                act_date_time = mes_data_ctrl_bc10.AveSave_Time;
            }
            else
            {
                act_date_time = mes_data_ctrl_bc10.MesData[mes_data_ctrl_bc10.MesData.Count - 1].MesDate;
            }

            // ファイル作成
            //- 日付フォルダ確認
            //- ファイルパス
            if (!FileWriteNameCreate(ref filename, type, main_form.lblFileSaveFolderPath.Text,
                                     act_date_time))
            {
                return false;
            }

            //- ヘッダ作成
            string filedata = "";
            // The header is appended to the empty filedata first, and the rows after it, so the
            // header lines always come first in the file.
            if (!FileWriteHeaderCreate(ref filedata, type,
                                       act_date_time))
            {
                return false;
            }
            //- 計測データ追加
            //- 出力
            if (type == FileWriteType.FILE_WRITE_ABSO_AVE)
            {
                FileWriteMesAveCreate(ref filedata,type);
            }
            else
            {
                FileWriteMesCreate(ref filedata, type);
            }
            // The prompt comes after all content is built. Answering No returns true, so the
            // existing file is kept and the caller treats it as success.
            if (File.Exists(filename))
            {
                DialogResult result=main_form.popupMsgInst.poupMsg(PopupMsg.msgType.FILE_OVER_WRITE,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning, "");

                if (result == DialogResult.No)
                {
                    return true;
                }
            }

            ret = io_file.FileWrite(filename, filedata);

            return ret;
        }

        /// <summary>
        /// The path is PC_path, then the serial number padded to 7 digits, then year, month and day
        /// padded to 4, 2 and 2 digits. For example, serial 42 gives folder 0000042, and month 4
        /// day 5 ends in 0405. sub_folder isn't used. A formatting exception becomes false.
        /// </summary>
        public override bool FolderWriteNameCreate(ref string foldername, string PC_path, DateTime data_time,uint sub_folder)
        {
            try
            {
                foldername = String.Format((PC_path + "\\" + main_form.SerialNumber.ToString("D7") + "\\{0,4:0000}{1,2:00}{2,2:00}"),
                                             data_time.Year, data_time.Month, data_time.Day);
            }
            catch
            {
                return false;
            }
            return true;
        }

        public override bool FileWriteNameCreate(ref string filename, FileSystem.FileWriteType type,
                                                string PC_path, DateTime data_time)
        {
            string foldername = "";
            
            //保存フォルダの確認&作成
            FolderWriteNameCreate(ref foldername, PC_path, data_time,0);
            // FolderWrite's result 2 is the only value treated as failure. Any other result goes
            // on to build the file name.
            byte ret = io_file.FolderWrite(foldername);

            if (ret == 2)
            {
                return false;
            }

            //ファイル名
            if (type == FileWriteType.FILE_WRITE_ABSO_AVE)
            {
                // The name is the time padded to two digits per field, so 9:05:07 gives
                // \090507_A.csv for an average and \090507.csv otherwise. Two saves within the
                // same second produce the same name, which leads to the overwrite prompt.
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

        // BCU専用
        // ヘッダ作成
        private bool FileWriteHeaderCreate(ref string filedata, FileWriteType type, DateTime date_time)
        {

            //時刻情報
            filedata = filedata + String.Format("Date,{0,4:0000},{1,2:00},{2,2:00},{3,2:00},{4,2:00},{5,2:00}\r\n",
                                                date_time.Year, date_time.Month, date_time.Day,
                                                date_time.Hour, date_time.Minute, date_time.Second);

            //シリアル番号
            filedata = filedata + String.Format("Serial,{0}\r\n", main_form.SerialNumber);

            //付属情報
            filedata = filedata + "Variation," + ObsaNo.TalvoVio.GetAppName() + "\r\n";         // サフィックス付きアプリ名

            // Major, minor and free parts are padded to 1, 2 and 4 digits, so 1, 2, 3 becomes
            // 1.02.0003.
            filedata = filedata + String.Format("FirmVer,{0,1:0}.{1,2:00}.{2,4:0000}\r\n",
                                             main_form.FirmVerMajor, main_form.FirmVerMinor, main_form.FirmVerFree);

            // If both variation flags are set, the value is "BCU L*a*b*". With one flag it is only
            // that name, and with neither it is empty. A legacy suffix may follow after a space.
            filedata = filedata + "Color-Mode,";
            //測定モード
            if ((main_form.Variation & Identification.VARIATION.VAR_BCU)
                       == Identification.VARIATION.VAR_BCU)
            {
                filedata = filedata + "BCU";
                // The separating space is added only when the L*a*b* part will follow it.
                if ((main_form.Variation & Identification.VARIATION.VAR_LAB)
                   == Identification.VARIATION.VAR_LAB)
                {
                    filedata = filedata + " ";
                }
            }
            if ((main_form.Variation & Identification.VARIATION.VAR_LAB)
                == Identification.VARIATION.VAR_LAB)
            {
                filedata = filedata + "L*a*b*";
            }

            // LEGACYモードの追加
            if (main_form.IsLegacy && main_form.rdBn_LegacyMode_ON.Checked)
                filedata = filedata + " " + FileSystem.LegacyStr;

            filedata = filedata + "\r\n";

            //ターゲットマスク記録番号
            if (mes_data_ctrl_bc10.MesData[mes_data_ctrl_bc10.MesData.Count - 1].TargetMaskID
                == main_form.MAVMaskId)
            {
                // Even for an average file, this reads only the last entry's mask ID.
                filedata = filedata + "Target-Mask,MAV\r\n";
            }
            else
            {
                filedata = filedata + "Target-Mask,----\r\n";
            }

            // 計測データ異常有無
            if (type == FileWriteType.FILE_WRITE_ABSO_AVE)
            {
                // The warning line is written only when a problem exists, so readers see no
                // warning line when the data is fine.
                if (mes_data_ctrl_bc10.CheckWrngInfoAve())
                {
                    filedata = filedata + "Measured-Data-Warning,Occurred\r\n";
                }
            }
            else
            {
                if (mes_data_ctrl_bc10.MesData[mes_data_ctrl_bc10.MesData.Count - 1].DataWrng
                == MesDataCtrlBC10.DataWrng.NG)
                {
                    filedata = filedata + "Measured-Data-Warning,Occurred\r\n";
                }

            }
            if (type == FileWriteType.FILE_WRITE_ABSO_AVE)
            {
                // The count is every entry in MesData, so five entries give "Average,YES,5".
                filedata = filedata + String.Format("Average,YES,{0}\r\n",
                                                    mes_data_ctrl_bc10.MesData.Count);
            }
            else
            {
                filedata = filedata + "Average,NO\r\n";
            }
            return true;
        }

        /// <summary>
        /// Writes one row per enabled variation from the last entry. AbsoData[0] is the BCU value,
        /// and AbsoData[1] to [3] are the three L*a*b* values. Always returns true.
        /// </summary>
        private bool FileWriteMesCreate(ref string filedata, FileWriteType type)
        {

            string nl = "\r\n";
            if (mes_data_ctrl_bc10.MesData[mes_data_ctrl_bc10.MesData.Count - 1].DataWrng
            == MesDataCtrlBC10.DataWrng.NG)
            {
                // A warning on that entry adds a trailing "*" column to every row written here.
                nl = ",*\r\n";
            }


            // BCU
            if ((main_form.Variation & Identification.VARIATION.VAR_BCU)
                       == Identification.VARIATION.VAR_BCU)
            {
                filedata = filedata + "BCU," +
                    mes_data_ctrl_bc10.RalrerenUtilFtoa(MesDataBase.MES_PTN.MES_P_BCU,
                        mes_data_ctrl_bc10.MesData[mes_data_ctrl_bc10.MesData.Count - 1].AbsoData[0]) + nl;
            }

            // Lab
            if ((main_form.Variation & Identification.VARIATION.VAR_LAB)
                   == Identification.VARIATION.VAR_LAB)
            {
                filedata = filedata + "L*a*b*," +
                        mes_data_ctrl_bc10.RalrerenUtilFtoa(MesDataBase.MES_PTN.MES_P_LS,
                        mes_data_ctrl_bc10.MesData[mes_data_ctrl_bc10.MesData.Count - 1].AbsoData[1]) + "," +
                        mes_data_ctrl_bc10.RalrerenUtilFtoa(MesDataBase.MES_PTN.MES_P_AS,
                        mes_data_ctrl_bc10.MesData[mes_data_ctrl_bc10.MesData.Count - 1].AbsoData[2]) + "," +
                        mes_data_ctrl_bc10.RalrerenUtilFtoa(MesDataBase.MES_PTN.MES_P_BS,
                        mes_data_ctrl_bc10.MesData[mes_data_ctrl_bc10.MesData.Count - 1].AbsoData[3])
                        + nl;
            }
            return true;
        }

        /// <summary>
        /// Writes the averaged rows first, with a -Avg label and a marker taken from the combined
        /// warning check. It then writes one numbered row per MesData entry, each with its own
        /// marker.
        /// </summary>
        private bool FileWriteMesAveCreate(ref string filedata, FileWriteType type)
        {
            string avetitle = "-Avg";
            string nl = "\r\n";
            string nlAve = "\r\n";

            //アベレージ計測で、データに1個所でも異常があれば異常とする。
            //checkWrngInfoAveで測定データに一部異常があったかをチェックする。
            if (mes_data_ctrl_bc10.CheckWrngInfoAve())
            {
                nlAve = ",*\r\n";
            }

            // BCU
            if ((main_form.Variation & Identification.VARIATION.VAR_BCU)
                       == Identification.VARIATION.VAR_BCU)
            {
                filedata = filedata + "BCU" + avetitle + "," +
                   mes_data_ctrl_bc10.RalrerenUtilFtoa(MesDataBase.MES_PTN.MES_P_BCU,
                        mes_data_ctrl_bc10.AveData[0]) + nlAve;
            }

            // Lab
            if ((main_form.Variation & Identification.VARIATION.VAR_LAB)
                   == Identification.VARIATION.VAR_LAB)
            {
                filedata = filedata + "L*a*b*" + avetitle + "," +
                        mes_data_ctrl_bc10.RalrerenUtilFtoa(MesDataBase.MES_PTN.MES_P_LS,
                        mes_data_ctrl_bc10.AveData[1]) + "," +
                        mes_data_ctrl_bc10.RalrerenUtilFtoa(MesDataBase.MES_PTN.MES_P_AS,
                        mes_data_ctrl_bc10.AveData[2]) + "," +
                        mes_data_ctrl_bc10.RalrerenUtilFtoa(MesDataBase.MES_PTN.MES_P_BS,
                        mes_data_ctrl_bc10.AveData[3])
                        + nlAve;
            }

            // nl is set again for every entry, so a marker from one row doesn't carry into the
            // next.
            for (UInt16 i = 0; i < mes_data_ctrl_bc10.MesData.Count; i++)
            {
			 // Numbering starts at 1 with two-digit padding, so the third entry is labelled
			 // BCU-03. Counts above 99 print three digits.
			 UInt16 no = (UInt16)(i + 1);

                //計測データ異常チェック
                if (mes_data_ctrl_bc10.MesData[i].DataWrng
                == MesDataCtrlBC10.DataWrng.NG)
                {
                    nl = ",*\r\n";
                }
                else
                {
                    nl = "\r\n";
                }

                // BCU
                if ((main_form.Variation & Identification.VARIATION.VAR_BCU)
                           == Identification.VARIATION.VAR_BCU)
                {
                    filedata = filedata + "BCU-" + no.ToString("00") + "," +
                                mes_data_ctrl_bc10.RalrerenUtilFtoa(MesDataBase.MES_PTN.MES_P_BCU,
                                mes_data_ctrl_bc10.MesData[i].AbsoData[0]) + nl;
                }

                // Lab
                if ((main_form.Variation & Identification.VARIATION.VAR_LAB)
                     == Identification.VARIATION.VAR_LAB)
                {
                    filedata = filedata + "L*a*b*-" + no.ToString("00") + "," +
                               mes_data_ctrl_bc10.RalrerenUtilFtoa(MesDataBase.MES_PTN.MES_P_LS,
                               mes_data_ctrl_bc10.MesData[i].AbsoData[1]) + "," +
                               mes_data_ctrl_bc10.RalrerenUtilFtoa(MesDataBase.MES_PTN.MES_P_AS,
                               mes_data_ctrl_bc10.MesData[i].AbsoData[2]) + "," +
                               mes_data_ctrl_bc10.RalrerenUtilFtoa(MesDataBase.MES_PTN.MES_P_BS,
                               mes_data_ctrl_bc10.MesData[i].AbsoData[3])
                               + nl;
                }

            }

            return true;
        }
    }
}
