/*
 * Base class for measurement states. Each state keeps a reference to the main form and can sound
 * the instrument buzzer over a Communication instance unless the trigger checkbox is ticked.
 * MesEvent lists the events a state handles.
 */
using System.Windows.Forms;

namespace ObsaNo
{
    public abstract class MesState
    {
        public MainForm main_form = null;

        public MesState(MainForm main_form_, MesDataControl mes_data_ctrl_)
        {
            main_form = main_form_;
        }

        public bool RemoteMesBuzzer(Communication CommInst, BuzzerExe.SOUND_TYPE buzzer_sound_type)
        {

            // The buzzer is skipped while trigger mode is checked. The result of ringing is
            // ignored and true is always returned.
            if (!main_form.ckb_Trigger.Checked)
            {
                RingBuzzer(CommInst, buzzer_sound_type);
            }

            return(true);
        }
        bool RingBuzzer(Communication CommInst, BuzzerExe.SOUND_TYPE buzzer_sound_type)
        {
            // No packet is sent for BUZZER_NONE. Otherwise the result follows SendReceiveProcess,
            // with a new PacketDataControl for each call.
            if (buzzer_sound_type == BuzzerExe.SOUND_TYPE.BUZZER_NONE)
            {
                return (false);
            }
            BuzzerExe buzzer_exe = new BuzzerExe();

            buzzer_exe.GetSetInfo(true);
            buzzer_exe.SetOption(buzzer_sound_type);

            PacketDataControl pdt_ctrl = new PacketDataControl();

            if (CommInst.SendReceiveProcess(buzzer_exe, pdt_ctrl) == false)
            {
                return (false);
            }
            return (true);
        }


        public enum MesEvent
        {
            /// <summary>
            /// Values run consecutively from NONE = 0, so inserting a member renumbers every member
            /// after it.
            /// </summary>
            NONE = 0, START, TARGET_FORMAT, TARGET_CALL, TARGET_COLOR_MODE_CHANGE, REDO, MEASURE, MES_CAL, AVE_MODE_CHANGE, RESET, TRIGGER, TRIGGER_COLOR_MODE_CHANGE
        }
    }
}
