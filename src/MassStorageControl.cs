using System;
using System.IO;

namespace ObsaNo
{
    /// <summary>
    /// 大容量記憶装置(MSC)操作クラス
    /// Takes the instrument's USB mass-storage volume for this program alone while it is connected.
    /// The volume is the folder named by the environment variable OBSANO_VOLUME (no WMI here), and
    /// the lock is the lock file in it, opened exclusively and locked until MassStorageUnlock.
    /// </summary>
    public class MassStorageControl
    {
        /// <summary>
        /// ボリューム名を持つ環境変数
        /// </summary>
        private const string VOLUME_ENV_NAME = "OBSANO_VOLUME";

        /// <summary>
        /// ボリューム上のロックファイル名
        /// </summary>
        private const string LOCK_FILE_NAME = "ObsaNo.lock";

        /// <summary>
        /// ロック結果
        /// </summary>
        public enum LockErrType
        {
            OK,             // ロック成功
            UNFIND_VOLUME,  // ボリュームが見つからない
            LOCK_ERR,       // 他のアプリ(I/Fアプリなど)が使用中
        };

        /// <summary>
        /// ロック中のファイル(ロックしていなければnull)
        /// </summary>
        private FileStream lock_file = null;

        /// <summary>
        /// USBロック開始
        /// </summary>
        /// <param name="err_type">ロック結果</param>
        /// <returns>true:ロック成功 false:失敗</returns>
        public bool MassStorageLock(ref LockErrType err_type)
        {
            string volume_path = Environment.GetEnvironmentVariable(VOLUME_ENV_NAME);
            if (volume_path == null || !Directory.Exists(volume_path))
            {
                err_type = LockErrType.UNFIND_VOLUME;
                return false;
            }

            FileStream file = null;
            try
            {
                // FileShare.None keeps other programs out on Windows; Mono shares files between
                // processes regardless, so the first byte is locked as well (fcntl there).
                file = new FileStream(Path.Combine(volume_path, LOCK_FILE_NAME), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
                file.Lock(0, 1);
            }
            catch
            {
                if (file != null)
                {
                    file.Close();
                }
                err_type = LockErrType.LOCK_ERR;
                return false;
            }

            lock_file = file;
            err_type = LockErrType.OK;
            return true;
        }

        /// <summary>
        /// USBロック解除。ロックしていなければ何もしない。
        /// </summary>
        public void MassStorageUnlock()
        {
            if (lock_file != null)
            {
                lock_file.Close();
                lock_file = null;
            }
        }
    }
}
