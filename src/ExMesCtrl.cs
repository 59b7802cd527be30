/*
 * Inherits MesDataBase and implements ExMesCtrlIf with virtual defaults that ignore their
 * arguments and return true.
 */
namespace ObsaNo
{
    public class ExMesCtrl : MesDataBase, ExMesCtrlIf

    {
        public ExMesCtrl()
        {
        }

        public virtual bool GetMesData(Communication CommInst)
        {
            return (true);
        }

        public virtual bool CalcAve(Communication CommInst, float[] xyz_data )
        {
            return (true);
        }

    }
}
