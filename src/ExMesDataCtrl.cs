/*
 * Extends MesDataBase with virtual hooks for storing received bytes and for adding, redoing and
 * averaging measurement data; each default ignores its input, changes nothing and returns true.
 */
namespace ObsaNo
{
    public class ExMesDataCtrl : MesDataBase
    {
        public ExMesDataCtrl()
        {
        }

        public virtual bool SetSampleData(byte[] receive_data)
        {
            return (true);
        }

        public virtual bool AddMesData()
        {
            return (true);
        }

        public virtual bool RedoMesData()
        {
            return (true);
        }

        public virtual bool SetMesAveData(byte[] receive_data)
        {
            return (true);
        }

    }
}
