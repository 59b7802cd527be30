/*
 * Base class for data-list controllers. It inherits MesDataBase's conversion helpers and gives
 * ExDataListCtrlIf virtual defaults that do nothing and return true.
 */
namespace ObsaNo
{
    public class ExDataListCtrl : MesDataBase, ExDataListCtrlIf
    {
        public ExDataListCtrl()
        {
        }

        /// <summary>
        /// The default ignores every argument, leaves access_mode and PdcInst unchanged, and
        /// reports success.
        /// </summary>
        public virtual bool GetSampleDetailData(uint index, ref MesDataBase.FileAcsMode access_mode, Communication comm_inst, ref PacketDataControl PdcInst)
        {
            return (true);
        }

        public virtual bool SetSampleDetailData(int TRowIndex, int SRowIndex, PacketDataControl PdcInst)
        {
            return (true);
        }
    }
}
