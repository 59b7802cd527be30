/*
 * Checks start-up: the tab pages each model gets, and two ways start-up fails, each ending in one
 * message and a closed window. Session's constructor returns once the window is shown or closed,
 * so the tests can check Closed and Messages straight away.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObsaNo.Tests
{
    /// <summary>Start, exit, status polling.</summary>
    public class StartExitTests
    {
        [Theory]
        [InlineData("CR10", new[] { "Tab_Setting", "Tab_Mes", "Tab_Data" })]
        [InlineData("CR20", new[] { "Tab_Setting_CR20", "Tab_UI_Setting_CR20", "Tab_CCS_Setting_CR20", "Tab_Mes_CR20", "Tab_Data_CR20" })]
        [InlineData("BC10", new[] { "Tab_Setting_BC10", "Tab_Mes_BC10", "Tab_Data_BC10" })]
        [InlineData("BC10L", new[] { "Tab_Setting_BC10", "Tab_Mes_BC10", "Tab_Data_BC10" })]
        public void StartOpensTheModelsPages(string model, string[] pages)
        {
            using (var s = new Session(model))
            {
                Assert.False(s.Closed, string.Join(" / ", s.Messages));
                // Both the page names and their order must match, e.g. three pages for the CR10
                // and five for the CR20.
                Assert.Equal(pages, s.Get(f => f.Tab_Control.TabPages.Cast<TabPage>().Select(p => p.Name).ToArray()));
                Assert.Empty(s.Messages);
            }
        }

        [Fact]
        public void StartWithoutTheInstrumentSaysSoAndCloses()
        {
            using (var s = new Session("CR20", instrumentThere: false))
            {
                // With no port the program gives up during start-up and closes.
                Assert.True(s.Closed);
                Assert.Equal(new[] { WordsList.Msg[CommonDef.LANG_TYPE.LANG_EN][PopupMsg.msgType.NO_DEVICE] }, s.Messages);
            }
        }

        [Fact]
        public void StartWithTheVolumeHeldElsewhereIsALockError()
        {
            var other = new MassStorageControl();
            var err = MassStorageControl.LockErrType.OK;
            // The lock is taken inside the constructor, before the window is created, so the
            // program finds the volume already held.
            using (var s = new Session("CR10", lockVolume: () => Assert.True(other.MassStorageLock(ref err))))
            {
                Assert.True(s.Closed);
                Assert.Equal(new[] { WordsList.Msg[CommonDef.LANG_TYPE.LANG_EN][PopupMsg.msgType.LOCK_ERR] }, s.Messages);
            }
            // Released only after the session is disposed.
            other.MassStorageUnlock();
        }
    }
}
