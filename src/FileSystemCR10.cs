/*
 * Writes colour measurement results as comma-separated text files into a folder tree under the
 * chosen save path, keyed by a seven-digit serial number, the measurement date and a four-digit
 * sub-folder number. FileSystemMesWriteDiff decides whether a fresh target file has to be written
 * before the requested file, and FileSystemMesWrite builds the file name, the header and a body
 * chosen by FileWriteType and the preset radio buttons, then asks before overwriting and writes
 * through io_file. Writing a target picks the first sub-folder for which io_file.FolderWrite
 * reports 1 and stores it in TargetFileDirName, which every later sample file reuses, so a target
 * must be written before any sample. The body builders all append to one string passed by ref, and
 * each colour line is gated by the Variation flags. LastWritePathName keeps only the latest
 * average-inspect file so that FileSystemMesDelete can remove it.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ObsaNo
{
    /**
          @brief    ファイル書き込みに関する処理を
                    まとめている基底クラス

          @attention
          なし
      */
    public class FileSystemCR10 : FileSystem
    {
        /// <summary>ファイル書き込み:子フォルダ下限番号</summary>
        public const uint SubFolderMinNumber = 1;
        /// <summary>ファイル書き込み:子フォルダ上限番号</summary>
        public const uint SubFolderMaxNumber = 9999;

        /// <summary>
        /// Typed reference to the CR10 measurement data, holding the dates, target data,
        /// differences and tolerance sets that every writer reads. Only the measurement constructor
        /// assigns it; the viewing constructor leaves it null, and the write methods dereference it
        /// without a check.
        /// </summary>
        private MesDataCtrlCR10 mes_data_ctrl_cr10;

        /// <summary>Target書き込みファイル名フォルダ</summary>
        protected string TargetFileDirName = "";

        /// <summary>最後にwriteしたファイル名(TargetのみはなしSampleのみ書いたらSample)</summary>
        private string LastWritePathName = "";

        /// <summary>
        ///   コンストラクタ 
        /// </summary>
        ///
        /// <param name="main_form_">画面クラス</param>
        /// <param name="mes_data_ctrl_">測定データ制御クラス</param>
        ///
        /// <exception cref="">なし</exception>
        ///
        /// <returns>無し</returns>
        public FileSystemCR10(MainForm main_form_,
                              MesDataCtrlCR10 mes_data_ctrl_)
                  : base(main_form_, mes_data_ctrl_)
        {
            // Same object that was handed to the base, kept with its CR10 type so that members
            // such as TargetDate, PreTargetDate and GetToleranceSet can be reached without casts.
            mes_data_ctrl_cr10 = mes_data_ctrl_;
        }

        /// <summary>
        ///   コンストラクタ(Measureデータ閲覧) 
        /// </summary>
        ///
        /// <param name="main_form_">画面クラス</param>
        /// <param name="view_data_ctrl_">表示データ制御クラス</param>
        /// 
        /// <exception cref="">なし</exception>
        ///
        /// <returns>無し</returns>
        public FileSystemCR10(MainForm main_form_,
                              ViewDataCtrlCR10 view_data_ctrl_)
                  : base(main_form_, view_data_ctrl_)
        {
        }

        /// <summary>
        ///   測定データ保存
        /// </summary>
        ///
        /// <param name="type">ファイル種類</param>
        /// <param name="times">測定回数(0が平均)</param>
        ///
        /// <exception cref="">FileNotFoundException ファイル読み込み失敗</exception>
        ///
        /// <returns>false:読み込み失敗 true:読み込み成功</returns>
        public bool FileSystemMesWriteDiff(FileWriteType type, short times)
        {
            // Set by either of the two writes below; a single error popup at the end covers both.
            bool err_flag = false;

            // With saving switched off, nothing is written and true is returned, so the caller
            // sees success and no error popup is shown.
            if (main_form.rdBtnFileSaveEnable.Checked == false)
            {
                return (true);
            }

            // mesからだとtarget日付が現在日付に戻ってしまうためtargetを先に書く
            if (type != FileWriteType.FILE_WRITE_TARGET)
            {
                // The target file is skipped only when all of the following hold: PreTargetDate
                // equals TargetDate to the second; MesDate has not gone back from PreMesDate and
                // is still on the same calendar day; no folder reset is pending; and a target
                // folder already exists. For example, with the target unchanged, PreMesDate at
                // 10:01 and MesDate at 10:03 on the same day, no target is written. If MesDate
                // passes midnight, a new target is written, because folder names are dated from
                // MesDate.
                if (((mes_data_ctrl_cr10.PreTargetDate.Year == mes_data_ctrl_cr10.TargetDate.Year) &&
                    (mes_data_ctrl_cr10.PreTargetDate.Month == mes_data_ctrl_cr10.TargetDate.Month) &&
                    (mes_data_ctrl_cr10.PreTargetDate.Day == mes_data_ctrl_cr10.TargetDate.Day) &&
                    (mes_data_ctrl_cr10.PreTargetDate.Hour == mes_data_ctrl_cr10.TargetDate.Hour) &&
                    (mes_data_ctrl_cr10.PreTargetDate.Minute == mes_data_ctrl_cr10.TargetDate.Minute) &&
                    (mes_data_ctrl_cr10.PreTargetDate.Second == mes_data_ctrl_cr10.TargetDate.Second) &&
                    (mes_data_ctrl_cr10.PreMesDate <= mes_data_ctrl_cr10.MesDate) &&
                    (mes_data_ctrl_cr10.PreMesDate.Year == mes_data_ctrl_cr10.MesDate.Year) &&
                    (mes_data_ctrl_cr10.PreMesDate.Month == mes_data_ctrl_cr10.MesDate.Month) &&
                    (mes_data_ctrl_cr10.PreMesDate.Day == mes_data_ctrl_cr10.MesDate.Day)) &&
                   (!(main_form.resettingFolderPath)) &&
                   (!(TargetFileDirName == "")))
                {
                }
                else
                {
                    // The target is written with times 0 and its own type, which also creates the
                    // sub-folder and refreshes PreTargetDate. A failure here means the requested
                    // file is not attempted at all.
                    if (FileSystemMesWrite(FileWriteType.FILE_WRITE_TARGET, 0) == false)
                    {
                        err_flag = true;
                    }
                }
            }

            // Thanks to short-circuit evaluation, the requested write runs only when the target
            // step did not fail. When type is itself a target, this is the only write.
            if ((err_flag == false) && (FileSystemMesWrite(type, times) == false))
            {
                err_flag = true;
            }

            if (err_flag == true)
            {
                // One message covers a failure in either write; the false return lets the caller
                // stop its own flow.
                main_form.popupMsgInst.poupMsg(PopupMsg.msgType.FILE_SAVE_ERR,
                                               MessageBoxButtons.OK,
                                               MessageBoxIcon.Error, "");
                return (false);
            }
            return (true);
        }

        /// <summary>
        ///   測定データ保存
        /// </summary>
        ///
        /// <param name="type">ファイル種類</param>
        /// <param name="times">測定回数(0が平均)</param>
        ///
        /// <exception cref="">FileNotFoundException ファイル読み込み失敗</exception>
        ///
        /// <returns>false:読み込み失敗 true:読み込み成功</returns>
        public bool FileSystemMesWrite(FileWriteType type, short times)
        {
            // Stays false unless io_file.FileWrite succeeds further down.
            bool result_flag = false;

            // The name is built from the save-path label and MesDate. For a sample it fails when
            // no target folder exists yet; for a target it fails when no sub-folder can be
            // created. Either way this method returns false without a popup, and
            // FileSystemMesWriteDiff shows the popup.
            String write_filename = "";
            if (FileWriteNameCreate(ref write_filename, type,
                                    main_form.lblFileSaveFolderPath.Text, mes_data_ctrl_cr10.MesDate) == false)
            {
                return (false);
            }

            String write_data = "";

            // The header is always written first, so every file type begins with the same Date,
            // Serial, Variation, FirmVer, Color-Mode and Target-Mask lines.
            FileWriteHeaderCreate(ref write_data, type);
            // With no preset selected, each type gets its own layout; otherwise every sample-side
            // type uses the condition layout, which adds the preset, average and per-component
            // tolerance lines.
            switch (type)
            {
                case FileWriteType.FILE_WRITE_TARGET:                   // target
                    FileWriteTargetCreate(ref write_data);
                    break;
                case FileWriteType.FILE_WRITE_MES:                      // sample
                    if (main_form.rdBtn_Preset_None.Checked == true)
                    {
                        FileWriteMesCreate(ref write_data);
                    }
                    else
                    {
                        FileWriteConditionCreate(ref write_data);
                    }
                    break;
                // A single inspect writes the dE tolerance line first, then the same target and
                // difference lines as a plain sample.
                case FileWriteType.FILE_WRITE_INSPECT:                  // 単発inspect
                    if (main_form.rdBtn_Preset_None.Checked == true)
                    {
                        FileWriteInspectCreate(ref write_data);
                        FileWriteMesCreate(ref write_data);
                    }
                    else
                    {
                        FileWriteConditionCreate(ref write_data);
                    }
                    break;
                // The average layout writes nothing when averaging is disabled, so the file then
                // holds only the header.
                case FileWriteType.FILE_WRITE_AVE_INSPECT:              // 平均ave
                    if (main_form.rdBtn_Preset_None.Checked == true)
                    {
                        FileWriteAveInspectCreate(ref write_data);
                    }
                    else
                    {
                        FileWriteConditionCreate(ref write_data);
                    }
                    break;

                // An unknown type writes nothing and is reported as a failure.
                default:
                    ///発生する可能性なし
                    return (false);
            }

            // When a file with this name exists, the user is asked. Answering No returns true with
            // nothing written, so LastWritePathName and resettingFolderPath keep their earlier
            // values.
            if (File.Exists(write_filename) == true)
            {
                DialogResult ret = main_form.popupMsgInst.poupMsg(PopupMsg.msgType.FILE_OVER_WRITE, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, "");
                if (ret == DialogResult.No)
                {
                    return (true);
                }
            }

            // The whole text is handed over in one call; the result decides whether the
            // bookkeeping below runs.
            result_flag = io_file.FileWrite(write_filename, write_data);

            if (result_flag == true)
            {
                // Clearing the reset request after a successful write lets FileSystemMesWriteDiff
                // skip the target again next time.
                main_form.resettingFolderPath = false;
                // Only an average-inspect file is remembered for deletion. Any other successful
                // write clears the path, so a later FileSystemMesDelete receives an empty string.
                if (type == FileWriteType.FILE_WRITE_AVE_INSPECT)
                {
                    LastWritePathName = write_filename;
                }
                else
                {
                    LastWritePathName = "";
                }
            }
            return (result_flag);
        }

        /// <summary>
        ///   フォルダ名作成 シリアル番号あり
        /// </summary>
        ///
        /// <param name="foldername">書き込みフォルダ名</param>
        /// <param name="PC_path">保存先パス</param>
        /// <param name="data_time">保存時間</param>
        /// <param name="sub_folder">サブフォルダ番号</param>
        ///
        /// <returns>false: フォルダ名作成失敗 true: フォルダ名作成成功</returns>
        public override bool FolderWriteNameCreate(ref String foldername, String PC_path, DateTime data_time, uint sub_folder)
        {
            try
            {
                // Builds PC_path, then the serial padded to seven digits, then a date folder of
                // year (four digits), month and day (two digits each), then the sub-folder number
                // padded to four digits. For example, serial 123 with sub-folder 7 gives
                // "...\0000123\<yyyyMMdd>\0007". Any exception while formatting returns false and
                // leaves foldername as it was.
                foldername = PC_path + "\\" + main_form.SerialNumber.ToString("D7") + "\\" + string.Format("{0,4:0000}{1,2:00}{2,2:00}\\{3,4:0000}", data_time.Year, data_time.Month, data_time.Day, sub_folder);
            }
            catch
            {
                return (false);
            }
            return (true);
        }

        /// <summary>
        ///   ファイル名作成
        /// </summary>
        ///
        /// <param name="filename">書き込みファイル名</param>
        /// <param name="type">ファイル種類</param>
        /// <param name="PC_path">保存先パス</param>
        /// <param name="data_time">保存時間</param>
        ///
        /// <returns>false: ファイル名作成失敗 true: ファイル名作成成功</returns>
        public override bool FileWriteNameCreate(ref String filename,
                                                 FileWriteType type,
                                                 String PC_path,
                                                 DateTime data_time)
        {
            // Only a target write creates a folder; sample writes reuse the folder the last target
            // chose.
            if (type == FileWriteType.FILE_WRITE_TARGET)
            {
                bool flg = false;
                uint sub_folder;

                // Tries sub-folder numbers 1 to 9999 in order, so the first number that
                // io_file.FolderWrite accepts is used.
                for (sub_folder = SubFolderMinNumber; sub_folder <= SubFolderMaxNumber; sub_folder++)
                {
                    // TargetFileDirName is passed by ref, so each attempt overwrites it. After a
                    // failed search it therefore holds the last path tried, not the folder used
                    // before.
                    FolderWriteNameCreate(ref TargetFileDirName, PC_path, data_time, sub_folder);
                    // How the code treats the return value: 1 means the folder is taken, 0 means
                    // try the next number, 2 means stop. Any other value also moves on to the next
                    // number.
                    byte ret = io_file.FolderWrite(TargetFileDirName);
                    if (ret == 1)
                    {
                        // Recording the target date here is what FileSystemMesWriteDiff compares
                        // next time when it decides to skip the target.
                        mes_data_ctrl_cr10.PreTargetDate = mes_data_ctrl_cr10.TargetDate;
                        flg = true;
                        break;
                    }
                    else if (ret == 0)
                    {
                        continue;
                    }
                    else if (ret == 2)
                    {
                        // Stops the search at once; no file name is produced and the caller
                        // reports failure.
                        return (false);
                    }
                }
                // All 9999 numbers were tried without a result of 1.
                if (flg == false)
                {
                    /// シリアル番号フォルダ内のフォルダが既定の数を超えている
                    return (false);
                }
                // The file is named from the time of day with a "_T" suffix. For example, 9:05:07
                // gives "090507_T.csv".
                filename = TargetFileDirName + "\\" + String.Format("{0,2:00}{1,2:00}{2,2:00}_T.csv", data_time.Hour, data_time.Minute, data_time.Second);
            }
            else
            {
                // A sample needs an earlier target folder; an empty field means no target has been
                // written in this instance.
                if (TargetFileDirName == "")
                {
                    return (false);
                }
                // Samples go into the same folder as the last target, with an "_S" suffix. Two
                // samples in the same second get the same name, which leads to the overwrite
                // prompt.
                filename = TargetFileDirName + "\\" + String.Format("{0,2:00}{1,2:00}{2,2:00}_S.csv", data_time.Hour, data_time.Minute, data_time.Second);
            }
            return (true);
        }

        /// <summary>
        ///   ファイルヘッダー作成
        /// </summary>
        ///
        /// <param name="filedata">文字列</param>
        /// <param name="type">ファイル種類</param>
        ///
        /// <returns>無し</returns>
        private bool FileWriteHeaderCreate(ref String filedata, FileWriteType type)
        {
            // The Date line comes from MesDate, not TargetDate, even in a target file; the target
            // time appears separately in the Target-Date line.
            filedata += String.Format("Date,{0,4:0000},{1,2:00},{2,2:00},{3,2:00},{4,2:00},{5,2:00}\r\n", mes_data_ctrl_cr10.MesDate.Year, mes_data_ctrl_cr10.MesDate.Month, mes_data_ctrl_cr10.MesDate.Day, mes_data_ctrl_cr10.MesDate.Hour, mes_data_ctrl_cr10.MesDate.Minute, mes_data_ctrl_cr10.MesDate.Second);
            filedata += String.Format("Serial,{0}\r\n", main_form.SerialNumber);
            filedata += "Variation," + TalvoVio.GetAppName() + "\r\n";
            // The major version is padded to at least one digit, the minor to two and the third
            // part to four. For example, 1, 2 and 3 give "1.02.0003".
            filedata += String.Format("FirmVer,{0,1:0}.{1,2:00}.{2,4:0000}\r\n", main_form.FirmVerMajor, main_form.FirmVerMinor, main_form.FirmVerFree);

            // The colour mode follows the preset and tolerance radio buttons. With no preset it is
            // "----"; otherwise it is L*a*b* if that radio button is checked and L*C*h in every
            // other case.
            if (main_form.rdBtn_Preset_None.Checked == true)
            {
                filedata += "Color-Mode,----\r\n";
            }
            else if (main_form.rdBtn_Tolerance_Lab.Checked == true)
            {
                filedata += "Color-Mode,L*a*b*\r\n";
            }
            else
            {
                filedata += "Color-Mode,L*C*h\r\n";
            }

            // SAV is recognised by a fixed mask id and MAV by the id stored on the form; any other
            // mask is written as "----".
            if (mes_data_ctrl_cr10.TargetMaskID == MaskID.MASK_ID.MASK_ID_SAV_CR10_NO_PROTECTOR)
            {
                filedata += "Target-Mask,SAV\r\n";
            }
            else if (mes_data_ctrl_cr10.TargetMaskID == main_form.MAVMaskId)
            {
                filedata += "Target-Mask,MAV\r\n";
            }
            else
            {
                filedata += "Target-Mask,----\r\n";
            }

            // The warning line appears only when a warning exists, so readers must treat a missing
            // line as no warning. A target file checks only the target warning; every other type
            // checks the combined target and difference warnings.
            if (type == FileWriteType.FILE_WRITE_TARGET)
            {
                if (mes_data_ctrl_cr10.TargetDataWrng == MesDataBase.DataWrngCR10.NG)
                {
                    filedata += "Measured-Data-Warning, Occurred\r\n";
                }
            }
            else if (mes_data_ctrl_cr10.AllCheckWrngInfoTargetDiff() == true)
            {
                filedata += "Measured-Data-Warning, Occurred\r\n";
            }

            return (true);
        }


        /// <summary>
        ///   ファイルデータ作成(TARGET)
        /// </summary>
        ///
        /// <param name="filedata">文字列</param>
        ///
        /// <returns>無し</returns>
        private bool FileWriteTargetCreate(ref String filedata)
        {

            // A target body has three lines: the target date, then L*a*b* and L*C*h, each present
            // only if its Variation bit is set.
            file_write_target_Date_create(ref filedata);

            /// filedataに、「Target-L*a*b**,LS,AS,BS」を代入
            file_write_target_Lab_create(ref filedata);

            /// filedataに、「Target-L*C*h,LS,CS,SH」を代入
            file_write_target_LCh_create(ref filedata);

            return (true);
        }

        /// <summary>
        ///   ファイルデータ作成(MES)
        /// </summary>
        ///
        /// <param name="filedata">文字列</param>
        ///
        /// <returns>無し</returns>
        private bool FileWriteMesCreate(ref String filedata)
        {
            // target part
            // 測定日時を記録し、filedataに、「Target-Date,<*年>,<*月>,<*日>,<*時>,<*分>,<*秒>」を代入
            file_write_target_Date_create(ref filedata);

            /// filedataに、「Target-L*a*b**,LS,AS,BS」を代入
            file_write_target_Lab_create(ref filedata);

            // sample&diff part
            /// filedataに、「dE*L*a*b*,dE,dL,da,db」を代入
            file_write_smple_d_ELab_create(ref filedata);


            /// filedataに、「Target-L*C*h,LS,CS,SH」を代入
            file_write_target_LCh_create(ref filedata);

            // sample&diff part
            /// filedataに、「dE*L*C*h,dE,dL,dC,dH」を代入
            file_write_smple_d_ELCH_create(ref filedata);

            // The lines alternate target and difference in the order Date, target L*a*b*,
            // difference L*a*b*, target L*C*h, difference L*C*h. All differences use measurement
            // index 0.
            return (true);
        }

        /// <summary>
        ///   ファイルデータ作成(INSPECT)
        /// </summary>
        ///
        /// <param name="filedata">文字列</param>
        ///
        /// <returns>無し</returns>
        private bool FileWriteInspectCreate(ref String filedata)
        {
            // inspect part
            if (main_form.Checkbox_ToleranceDE.Checked == false)
            {
                // With the dE tolerance box unchecked, no inspect line is written at all, not even
                // an OFF line.
                return (true);
            }
            decimal value;
            // The threshold is held in tenths and divided by 10 for output. For example, 25
            // becomes 2.5 and is printed with one decimal as "2.5".
            value = (decimal)mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE).threshold;
            value /= 10;
            // A false result means within tolerance and prints O.K.; true prints N.G.
            if (mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE).result == false)
                filedata += "Inspect-dE*,ON," + value.ToString("F1") + ",O.K.\r\n";
            else
                filedata += "Inspect-dE*,ON," + value.ToString("F1") + ",N.G.\r\n";

            return (true);
        }

        /// <summary>
        ///   ファイルデータ作成(平均INSPECT)
        /// </summary>
        ///
        /// <param name="filedata">文字列</param>
        ///
        /// <returns>無し</returns>
        private bool FileWriteAveInspectCreate(ref String filedata)
        {
            // average
            /// filedataに、「Average,NN,<回数>」を代入
            if (main_form.rdBtn_Ave_Enable.Checked == false)
            {
                // Averaging off leaves the body empty, including the inspect line that would
                // follow.
                return (true);
            }
            // The count is copied from the text box as typed, without parsing.
            filedata += "Average,ON," + main_form.txtBxAveNumber.Text + "\r\n";

            /// file_write_Inspect_create
            FileWriteInspectCreate(ref filedata);

            /// filedataに、「Target-Date,<*年>,<*月>,<*日>,<*時>,<*分>,<*秒>」を代入
            file_write_target_Date_create(ref filedata);

            /// filedataに、「Target-L*a*b**LS,AS,BS」を代入
            file_write_target_Lab_create(ref filedata);

            /// filedataに、「dE*L*a*b*-Ave,dE,dL,da,db」を代入
            file_write_ave_d_ELab_create(ref filedata);

            /// filedataに、「Sample_dE*L*a*b*-<N>,dE,dL,da,db」を代入
            file_write_ave_sample_d_ELab_create(ref filedata);

            /// filedataに、「Target-L*C*h,LS,CS,SH」を代入
            file_write_target_LCh_create(ref filedata);

            /// filedataに、「dE*L*C*h-Ave,dE,dL,dC,dH」を代入
            file_write_ave_d_ELCH_create(ref filedata);

            /// filedataに、「Sample_dE*L*C*h-<N>,dE,dL,dC,dH」を代入
            file_write_ave_sample_d_ELCH_create(ref filedata);

            return (true);
        }

        /// <summary>
        ///   ファイルデータ作成(Condition)
        /// </summary>
        ///
        /// <param name="filedata">文字列</param>
        ///
        /// <returns>無し</returns>
        private bool FileWriteConditionCreate(ref String filedata)
        {
            decimal value;
            // The letter is picked by the integer value of the tolerance type. This order must
            // therefore match COLOR_TYPE_DELTA_CR10 from dELabCH_dE to dELabCH_dH; dH is labelled
            // with an upper-case H.
            char[] arrange_char_type = { 'E', 'L', 'a'
                                      , 'b', 'C', 'H'
                                      };

            // Plain measuring has no conditions to record; FileSystemMesWrite only calls this
            // method when a preset is selected.
            if (main_form.rdBtn_Preset_None.Checked == true)
            {
                // only measuring, done nothing
                return (true);
            }

            // preset
            if (main_form.rdBtn_Preset_A.Checked == true)
            {
                // If none of A, B or C is checked, no Preset line is written.
                filedata += "Preset,A\r\n";
            }
            else if (main_form.rdBtn_Preset_B.Checked == true)
            {
                filedata += "Preset,B\r\n";
            }
            else if (main_form.rdBtn_Preset_C.Checked == true)
            {
                filedata += "Preset,C\r\n";
            }

            // average
            if (main_form.rdBtn_Ave_Enable.Checked == true)
            {
                // Unlike the average-inspect layout, an Average line is always written, and it
                // carries the count even when averaging is OFF.
                filedata += "Average,ON," + main_form.txtBxAveNumber.Text + "\r\n";
            }
            else
            {
                filedata += "Average,OFF," + main_form.txtBxAveNumber.Text + "\r\n";
            }

            // tolerance chat
            // check exist
            for (MesDataBase.COLOR_TYPE_DELTA_CR10 type = MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE; type <= MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dH; ++type)
            {
                // The threshold is converted from tenths for every component, whether its check is
                // on or off. For example, dL with threshold 15, switched on and with result true,
                // gives "Inspect-dL*,ON,1.5,N.G.".
                value = (decimal)mes_data_ctrl_cr10.GetToleranceSet(type).threshold;
                value /= 10;
                if (mes_data_ctrl_cr10.GetToleranceSet(type).on_off == true)
                {
                    if (mes_data_ctrl_cr10.GetToleranceSet(type).result == false)
                        filedata += "Inspect-d" + arrange_char_type[(int)type] + "*,ON," + value.ToString("F1") + ",O.K.\r\n";
                    else
                        filedata += "Inspect-d" + arrange_char_type[(int)type] + "*,ON," + value.ToString("F1") + ",N.G.\r\n";
                }
                else
                {
                    // A component that is switched off still reports its threshold but no verdict.
                    filedata += "Inspect-d" + arrange_char_type[(int)type] + "*,OFF," + value.ToString("F1") + "\r\n";
                }
            }

            // target part
            // 測定日時を記録し、filedataに、「Target-Date,<*年>,<*月>,<*日>,<*時>,<*分>,<*秒>」を代入
            file_write_target_Date_create(ref filedata);

            /// filedataに、「Target-L*a*b**,LS,AS,BS」を代入
            file_write_target_Lab_create(ref filedata);

            // sample&diff part
            if (main_form.rdBtn_Ave_Enable.Checked == true)
            {
                /// filedataに、「dE*L*a*b*-Ave,dE,dL,da,db」を代入
                file_write_ave_d_ELab_create(ref filedata);

                /// filedataに、「Sample_dE*L*a*b*-<N>,dE,dL,da,db」を代入
                file_write_ave_sample_d_ELab_create(ref filedata);
            }
            else
            {
                /// filedataに、「dE*L*a*b*,dE,dL,da,db」を代入
                file_write_smple_d_ELab_create(ref filedata);
            }

            // target part
            /// filedataに、「Target-L*C*h,LS,CS,SH」を代入
            file_write_target_LCh_create(ref filedata);

            // spmple&diff part
            if (main_form.rdBtn_Ave_Enable.Checked == true)
            {
                /// filedataに、「dE*L*C*h-Ave,dE,dL,dC,dH」を代入
                file_write_ave_d_ELCH_create(ref filedata);

                /// filedataに、「Sample_dE*L*C*h-<N>,dE,dL,dC,dH」を代入
                file_write_ave_sample_d_ELCH_create(ref filedata);
            }
            else
            {
                /// filedataに、「dE*L*C*h,dE,dL,dC,dH」を代入
                file_write_smple_d_ELCH_create(ref filedata);
            }

            // With averaging on, each colour system gets an average row plus one row per
            // measurement; with it off, it gets the single index-0 difference row.
            return (true);
        }

        /// <summary>
        ///   ファイルデータ作成(Target)
        /// </summary>
        ///
        /// <param name="filedata"></param>
        ///
        /// <returns>bool</returns>
        private bool file_write_target_Date_create(ref String filedata)
        {
            // Year is padded to four digits and the other fields to two, taken from TargetDate.
            filedata += "Target-Date," + mes_data_ctrl_cr10.TargetDate.Year.ToString("D4") + "," + mes_data_ctrl_cr10.TargetDate.Month.ToString("D2") + "," + mes_data_ctrl_cr10.TargetDate.Day.ToString("D2") + "," + mes_data_ctrl_cr10.TargetDate.Hour.ToString("D2") + "," + mes_data_ctrl_cr10.TargetDate.Minute.ToString("D2") + "," + mes_data_ctrl_cr10.TargetDate.Second.ToString("D2") + "\r\n";
            return (true);
        }

        /// <summary>
        ///   ファイルデータ作成(Target Lab)
        /// </summary>
        ///
        /// <param name="filedata"></param>
        ///
        /// <returns>bool</returns>
        private bool file_write_target_Lab_create(ref String filedata)
        {
            // The L*a*b* line exists only when the VAR_LAB bit is set in Variation; otherwise
            // nothing is appended.
            if ((main_form.Variation & Identification.VARIATION.VAR_LAB) == Identification.VARIATION.VAR_LAB)
            {
                filedata += "Target-L*a*b*," + mes_data_ctrl_cr10.RalrerenUtilFtoa(MesDataBase.MES_PTN.MES_P_LS, mes_data_ctrl_cr10.GetTargetData(MesDataBase.COLOR_TYPE_CR10.LabCh_L)) + "," + mes_data_ctrl_cr10.RalrerenUtilFtoa(MesDataBase.MES_PTN.MES_P_AS, mes_data_ctrl_cr10.GetTargetData(MesDataBase.COLOR_TYPE_CR10.LabCh_a)) + "," + mes_data_ctrl_cr10.RalrerenUtilFtoa(MesDataBase.MES_PTN.MES_P_BS, mes_data_ctrl_cr10.GetTargetData(MesDataBase.COLOR_TYPE_CR10.LabCh_b));
                // A trailing ",*" column marks the target data as carrying a warning; without a
                // warning the row has one column fewer.
                if (mes_data_ctrl_cr10.TargetDataWrng == MesDataBase.DataWrngCR10.NG)
                {
                    filedata += ",*\r\n";
                }
                else
                {
                    filedata += "\r\n";
                }
            }
            return (true);
        }

        /// <summary>
        ///   ファイルデータ作成(Target LCh)
        /// </summary>
        ///
        /// <param name="filedata"></param>
        ///
        /// <returns>bool</returns>
        private bool file_write_target_LCh_create(ref String filedata)
        {
            // Same layout as the L*a*b* target line, gated by VAR_LCH and using L, C and h, with
            // the same trailing warning mark.
            if ((main_form.Variation & Identification.VARIATION.VAR_LCH) == Identification.VARIATION.VAR_LCH)
            {
                filedata += "Target-L*C*h," + mes_data_ctrl_cr10.RalrerenUtilFtoa(MesDataBase.MES_PTN.MES_P_LS, mes_data_ctrl_cr10.GetTargetData(MesDataBase.COLOR_TYPE_CR10.LabCh_L)) + "," + mes_data_ctrl_cr10.RalrerenUtilFtoa(MesDataBase.MES_PTN.MES_P_CS, mes_data_ctrl_cr10.GetTargetData(MesDataBase.COLOR_TYPE_CR10.LabCh_C)) + "," + mes_data_ctrl_cr10.RalrerenUtilFtoa(MesDataBase.MES_PTN.MES_P_SH, mes_data_ctrl_cr10.GetTargetData(MesDataBase.COLOR_TYPE_CR10.LabCh_h));
                if (mes_data_ctrl_cr10.TargetDataWrng == MesDataBase.DataWrngCR10.NG)
                {
                    filedata += ",*\r\n";
                }
                else
                {
                    filedata += "\r\n";
                }
            }
            return (true);
        }

        /// <summary>
        ///   ファイルデータ作成(SampleData差分)
        /// </summary>
        ///
        /// <param name="filedata"></param>
        ///
        /// <returns>bool</returns>
        private bool file_write_smple_d_ELab_create(ref String filedata)
        {
            // Writes dE, dL, da and db for measurement index 0, each formatted by RalrerenUtilItoa
            // with its own pattern.
            if ((main_form.Variation & Identification.VARIATION.VAR_LAB) == Identification.VARIATION.VAR_LAB)
            {
                filedata += "dE*L*a*b*,"
                                + mes_data_ctrl_cr10.RalrerenUtilItoa(MesDataBase.MES_PTN.MES_P_DE, mes_data_ctrl_cr10.GetDiffData(0, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE), 10) + ","
                                + mes_data_ctrl_cr10.RalrerenUtilItoa(MesDataBase.MES_PTN.MES_P_DL, mes_data_ctrl_cr10.GetDiffData(0, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dL), 10) + ","
                                + mes_data_ctrl_cr10.RalrerenUtilItoa(MesDataBase.MES_PTN.MES_P_DA, mes_data_ctrl_cr10.GetDiffData(0, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_da), 10) + ","
                                + mes_data_ctrl_cr10.RalrerenUtilItoa(MesDataBase.MES_PTN.MES_P_DB, mes_data_ctrl_cr10.GetDiffData(0, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_db), 10);
                // The warning mark here checks only measurement 0, not all measurements.
                if (mes_data_ctrl_cr10.AllCheckWrngInfoTargetDesignatDiff(0) == true)
                {
                    filedata += ",*\r\n";
                }
                else
                {
                    filedata += "\r\n";
                }
            }
            return (true);
        }

        /// <summary>
        ///   ファイルデータ作成(SampleData差分)
        /// </summary>
        ///
        /// <param name="filedata"></param>
        ///
        /// <returns>bool</returns>
        private bool file_write_smple_d_ELCH_create(ref String filedata)
        {
            if ((main_form.Variation & Identification.VARIATION.VAR_LCH) == Identification.VARIATION.VAR_LCH)
            {
                // Same as the L*a*b* difference row, with dC and dH in place of da and db, under
                // the label "dE*L*C*H*".
                filedata += "dE*L*C*H*,"
                                + mes_data_ctrl_cr10.RalrerenUtilItoa(MesDataBase.MES_PTN.MES_P_DE, mes_data_ctrl_cr10.GetDiffData(0, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE), 10) + ","
                                + mes_data_ctrl_cr10.RalrerenUtilItoa(MesDataBase.MES_PTN.MES_P_DL, mes_data_ctrl_cr10.GetDiffData(0, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dL), 10) + ","
                                + mes_data_ctrl_cr10.RalrerenUtilItoa(MesDataBase.MES_PTN.MES_P_DC, mes_data_ctrl_cr10.GetDiffData(0, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dC), 10) + ","
                                + mes_data_ctrl_cr10.RalrerenUtilItoa(MesDataBase.MES_PTN.MES_P_DH, mes_data_ctrl_cr10.GetDiffData(0, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dH), 10);
                if (mes_data_ctrl_cr10.AllCheckWrngInfoTargetDesignatDiff(0) == true)
                {
                    filedata += ",*\r\n";
                }
                else
                {
                    filedata += "\r\n";
                }
            }
            return (true);
        }

        /// <summary>
        ///   ファイルデータ作成(AveData差分)
        /// </summary>
        ///
        /// <param name="filedata"></param>
        ///
        /// <returns>bool</returns>
        private bool file_write_ave_d_ELab_create(ref String filedata)
        {
            if ((main_form.Variation & Identification.VARIATION.VAR_LAB) == Identification.VARIATION.VAR_LAB)
            {
                // Reads the averaged differences and labels them "Sample_...-Ave", not
                // "dE*...-Ave".
                filedata += "Sample_dE*L*a*b*-Ave,"
                                + mes_data_ctrl_cr10.RalrerenUtilItoa(MesDataBase.MES_PTN.MES_P_DE, mes_data_ctrl_cr10.GetAveDiffData(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE), 10) + ","
                                + mes_data_ctrl_cr10.RalrerenUtilItoa(MesDataBase.MES_PTN.MES_P_DL, mes_data_ctrl_cr10.GetAveDiffData(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dL), 10) + ","
                                + mes_data_ctrl_cr10.RalrerenUtilItoa(MesDataBase.MES_PTN.MES_P_DA, mes_data_ctrl_cr10.GetAveDiffData(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_da), 10) + ","
                                + mes_data_ctrl_cr10.RalrerenUtilItoa(MesDataBase.MES_PTN.MES_P_DB, mes_data_ctrl_cr10.GetAveDiffData(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_db), 10);
                // The average row is marked with the combined warning check rather than a
                // per-measurement one.
                if (mes_data_ctrl_cr10.AllCheckWrngInfoTargetDiff() == true)
                {
                    filedata += ",*\r\n";
                }
                else
                {
                    filedata += "\r\n";
                }
            }
            return (true);
        }

        /// <summary>
        ///   ファイルデータ作成(SampleData差分)
        /// </summary>
        ///
        /// <param name="filedata"></param>
        ///
        /// <returns>bool</returns>
        private bool file_write_ave_sample_d_ELab_create(ref String filedata)
        {
            if ((main_form.Variation & Identification.VARIATION.VAR_LAB) == Identification.VARIATION.VAR_LAB)
            {
                ushort i = 0;
                ushort pos = 1;
                // The count is parsed from the text box here. Empty or non-numeric text throws
                // FormatException, and a negative value throws OverflowException; neither is
                // caught, so the exception leaves FileSystemMesWrite.
                UInt32 ave_num = Convert.ToUInt32(main_form.txtBxAveNumber.Text);
                // i is the zero-based index into the difference data and pos the one-based row
                // label padded to two digits. For example, a count of 3 gives rows -01, -02 and
                // -03 for indexes 0, 1 and 2.
                for (i = 0, pos = 1; i < ave_num; i++, pos++)
                {
                    filedata += "Sample_dE*L*a*b*-" + pos.ToString("00") + ","
                                + mes_data_ctrl_cr10.RalrerenUtilItoa(MesDataBase.MES_PTN.MES_P_DE, mes_data_ctrl_cr10.GetDiffData(i, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE), 10) + ","
                                + mes_data_ctrl_cr10.RalrerenUtilItoa(MesDataBase.MES_PTN.MES_P_DL, mes_data_ctrl_cr10.GetDiffData(i, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dL), 10) + ","
                                + mes_data_ctrl_cr10.RalrerenUtilItoa(MesDataBase.MES_PTN.MES_P_DA, mes_data_ctrl_cr10.GetDiffData(i, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_da), 10) + ","
                                + mes_data_ctrl_cr10.RalrerenUtilItoa(MesDataBase.MES_PTN.MES_P_DB, mes_data_ctrl_cr10.GetDiffData(i, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_db), 10);
                    // Each row carries its own warning mark, checked for that measurement index.
                    if (mes_data_ctrl_cr10.AllCheckWrngInfoTargetDesignatDiff(i) == true)
                    {
                        filedata += ",*\r\n";
                    }
                    else
                    {
                        filedata += "\r\n";
                    }
                }
            }
            return (true);
        }

        /// <summary>
        ///   ファイルデータ作成(AveData差分)
        /// </summary>
        ///
        /// <param name="filedata"></param>
        ///
        /// <returns>bool</returns>
        private bool file_write_ave_d_ELCH_create(ref String filedata)
        {
            if ((main_form.Variation & Identification.VARIATION.VAR_LCH) == Identification.VARIATION.VAR_LCH)
            {
                // L*C*h counterpart of the average row, using dC and dH and the combined warning
                // check.
                filedata += "Sample_dE*L*C*H*-Ave,"
                                + mes_data_ctrl_cr10.RalrerenUtilItoa(MesDataBase.MES_PTN.MES_P_DE, mes_data_ctrl_cr10.GetAveDiffData(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE), 10) + ","
                                + mes_data_ctrl_cr10.RalrerenUtilItoa(MesDataBase.MES_PTN.MES_P_DL, mes_data_ctrl_cr10.GetAveDiffData(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dL), 10) + ","
                                + mes_data_ctrl_cr10.RalrerenUtilItoa(MesDataBase.MES_PTN.MES_P_DC, mes_data_ctrl_cr10.GetAveDiffData(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dC), 10) + ","
                                + mes_data_ctrl_cr10.RalrerenUtilItoa(MesDataBase.MES_PTN.MES_P_DH, mes_data_ctrl_cr10.GetAveDiffData(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dH), 10);
                if (mes_data_ctrl_cr10.AllCheckWrngInfoTargetDiff() == true)
                {
                    filedata += ",*\r\n";
                }
                else
                {
                    filedata += "\r\n";
                }
            }
            return (true);
        }

        /// <summary>
        ///   ファイルデータ作成(SampleData差分)
        /// </summary>
        ///
        /// <param name="filedata"></param>
        ///
        /// <returns>bool</returns>
        private bool file_write_ave_sample_d_ELCH_create(ref String filedata)
        {
            if ((main_form.Variation & Identification.VARIATION.VAR_LCH) == Identification.VARIATION.VAR_LCH)
            {
                ushort i = 0;
                ushort pos = 1;
                // Parsed the same way as in the L*a*b* list, with the same exceptions on empty,
                // non-numeric or negative text.
                UInt32 ave_num = Convert.ToUInt32(main_form.txtBxAveNumber.Text);
                // One L*C*h row per averaged measurement, indexed and labelled exactly as in the
                // L*a*b* list.
                for (i = 0, pos = 1; i < ave_num; i++, pos++)
                {
                    filedata += "Sample_dE*L*C*H*-" + pos.ToString("00") + ","
                                + mes_data_ctrl_cr10.RalrerenUtilItoa(MesDataBase.MES_PTN.MES_P_DE, mes_data_ctrl_cr10.GetDiffData(i, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE), 10) + ","
                                + mes_data_ctrl_cr10.RalrerenUtilItoa(MesDataBase.MES_PTN.MES_P_DL, mes_data_ctrl_cr10.GetDiffData(i, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dL), 10) + ","
                                + mes_data_ctrl_cr10.RalrerenUtilItoa(MesDataBase.MES_PTN.MES_P_DC, mes_data_ctrl_cr10.GetDiffData(i, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dC), 10) + ","
                                + mes_data_ctrl_cr10.RalrerenUtilItoa(MesDataBase.MES_PTN.MES_P_DH, mes_data_ctrl_cr10.GetDiffData(i, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dH), 10);
                    // The per-row warning mark is checked for that measurement index, as in the
                    // L*a*b* list.
                    if (mes_data_ctrl_cr10.AllCheckWrngInfoTargetDesignatDiff(i) == true)
                    {
                        filedata += ",*\r\n";
                    }
                    else
                    {
                        filedata += "\r\n";
                    }
                }
            }
            return (true);
        }

        /// <summary>
        /// ファイル削除
        /// </summary>
        ///
        /// <returns>false:失敗 true:成功</returns>
        public bool FileSystemMesDelete()
        {
            // Deletes the latest average-inspect file. After any other kind of write, or before
            // any write, the path passed is an empty string.
            return (io_file.FileDelete(LastWritePathName));
        }

    }
}
