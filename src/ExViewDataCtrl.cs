/*
 * Extends MesDataBase with virtual view-data hooks, one for initializing from a folder view list
 * and one for per-row sample bytes, whose defaults do nothing and return true.
 */
using System.Collections.Generic;

namespace ObsaNo
{
    public class ExViewDataCtrl : MesDataBase
    {
        public ExViewDataCtrl()
        {
        }

        public virtual bool Initialize(List<ViewDataCtrlCR20.FolderViewDataCR20> folderViewData)
        {
            return (true);
        }

        public virtual bool SetSampleData(int TRowIndex, int SRowIndex, byte[] receive_data)
        {
            return (true);
        }
    }
}
