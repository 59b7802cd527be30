/*
 * Wraps folder creation, ASCII text file writing, a free-space check and file deletion, turning
 * their exceptions into status results instead of throwing. FileWrite first calls
 * CheckFileFreeSpace, which calls CheckIsDrive to decide whether the free-space comparison applies
 * at all.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;


namespace ObsaNo
{
    public class IoFile
    {
        /// <summary>
        /// FolderWrite results: 0 when the folder already existed, 1 when it was created, and 2
        /// when creation threw.
        /// </summary>
        public const byte IO_FILE_FOLDER_EXIST = 0;
        public const byte IO_FILE_FOLDER_OK = 1;
        public const byte IO_FILE_FOLDER_NG = 2;

        public IoFile()
        {
        }


        /// <summary>
        /// フォルダが無い場合は作る
        /// </summary>
        /// <param name="path"></param>
        public byte FolderWrite(string path)
        {
            byte status;
            if(!Directory.Exists(path))
            {
                try
                {
                    Directory.CreateDirectory(path);
                    status = IO_FILE_FOLDER_OK;
                }
                catch (Exception e)
                {
                    status = IO_FILE_FOLDER_NG;
                }
            }
            else
            {
                return IO_FILE_FOLDER_EXIST;
            }
            return status;
        }


        /// <summary>
        /// 指定されたファイルを保存して閉じます。
        /// </summary>
        /// <param name="filename"></param>
        public bool FileWrite(string filename, string write_data)
        {
            // Refuses the write before opening the file when the target drive reports too little
            // free space.
            if (!CheckFileFreeSpace(filename, write_data))
            {
                return false;
            }

            try
            {
                // Overwrites any existing file; ASCII encoding replaces non-ASCII characters with
                // '?', so each character becomes one byte.
                using (StreamWriter sw = new StreamWriter(filename, false, Encoding.GetEncoding("ASCII")))
                {
                    try
                    {
                        sw.Write(write_data);
                        sw.Close();
                    }
                    catch
                    {
                        if (sw != null)
                        {
                            sw.Close();
                        }
                        return false;
                    }
                }
            }

            catch
            {
                // Reached when the StreamWriter constructor throws, for example for a missing
                // directory or denied access.
                return false;
            }
            return true;
        }

        public bool CheckFileFreeSpace(string filename, string write_data)
        {
            try
            {
                // GetPathRoot gives a drive root such as C:\ for an absolute path and an empty
                // string for a relative one.
                string root_path = System.IO.Path.GetPathRoot(filename);

                // When the root matches no drive name, the space check is skipped and true is
                // returned.
                if (CheckIsDrive(root_path))
                {
                    DriveInfo dinfo = new DriveInfo(root_path);
                    // Compares bytes with characters, which agree because ASCII writes one byte
                    // per character.
                    if (dinfo.AvailableFreeSpace < write_data.Length)
                    {
                        return false;
                    }
                }

            }
            catch
            {
                return false;
            }
            return true;
        }

        public bool CheckIsDrive(string root_path)
        {
            DriveInfo[] drives = DriveInfo.GetDrives();
            foreach (DriveInfo drv in drives)
            {
                // An exact, case-sensitive string match between the drive name and the path root.
                if (drv.Name == root_path)
                {
                    return true;
                }
            }

            return false;
        }


        public bool FileDelete(string filename)
        {
            try
            {
                // File.Delete does not throw for a file that does not exist, so that case still
                // returns true.
                File.Delete(filename);
            }

            catch
            {
                return false;
            }
            return true;
        }
    }
}
