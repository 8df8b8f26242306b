/*
 * Tests the editor's common open and save dialogs by answering them from a Windows Forms timer
 * while the dialog call blocks the test. Answer starts a timer that waits for the first open form,
 * types a file name into it and clicks a named button. The test first opens a file and checks the
 * returned pathname and its parts from CommonDialogGetInfoFromLastOpen. It then cancels a save and
 * checks that both the call and CommonDialogGetInfoFromLastSave answer empty strings.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AudioSoundEditorApi.Tests
{
    /// <summary>The common open/save dialogs (Mono's dialog, answered as a user would from a timer).</summary>
    public class DialogsTests
    {
        /// <summary>
        /// Walks the control tree depth first, yielding each control before its descendants, so
        /// results follow the order of every Controls collection.
        /// </summary>
        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                yield return control;
                foreach (Control child in All(control))
                    yield return child;
            }
        }

        // once the dialog shows, types strFileName in its file name box (when given) and presses the button
        private static Timer Answer(string strFileName, string strButton)
        {
            // This is the Windows Forms timer, so Tick runs on the UI thread's message loop, which
            // the modal dialog keeps pumping while the editor call waits.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                // The first open form is taken to be the dialog; until one exists the tick returns
                // and the timer tries again 200 ms later.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault();
                if (dialog == null)
                    return;
                // Stopped before acting, so a later tick cannot answer the dialog a second time.
                timer.Stop();
                // Only exact ComboBox instances count, and the second one in tree order is used as
                // the file name box; ElementAt throws if fewer than two exist, and First throws if
                // no button has the given text.
                if (strFileName != null)
                    All(dialog).Where(c => c.GetType() == typeof(ComboBox)).ElementAt(1).Text = strFileName;
                ((Button)All(dialog).First(c => c is Button && c.Text == strButton)).PerformClick();
            };
            timer.Start();
            // Returned so the caller's using block disposes the timer once the dialog call has
            // returned.
            return timer;
        }

        [Fact]
        public void ChosenPathnameIsSplitIntoItsPartsAndCancelAnswersEmpty()
        {
            string strFolder = Sounds.NewFolder();
            string strPathname = Sounds.Tone(strFolder, 100);
            using var editor = Sounds.NewEditor();
            // Passed by ref, so the dialog can change it; the info call below reports the index as
            // the string "2".
            int nFilterIndex = 2;
            // Only the bare file name is typed, and the call must return the full pathname inside
            // strFolder.
            using (Answer(Path.GetFileName(strPathname), "Open"))
                Assert.Equal(strPathname, editor.CommonDialogShowOpen("Load", strFolder, "All|*.*|Wave|*.wav", ref nFilterIndex));
            Assert.Equal(strFolder, editor.CommonDialogGetInfoFromLastOpen(enumCommonDialogInfo.COMMON_DLG_PATH));
            Assert.Equal("tone100", editor.CommonDialogGetInfoFromLastOpen(enumCommonDialogInfo.COMMON_DLG_FILENAME_NOEXT));
            Assert.Equal("wav", editor.CommonDialogGetInfoFromLastOpen(enumCommonDialogInfo.COMMON_DLG_EXT));
            Assert.Equal("2", editor.CommonDialogGetInfoFromLastOpen(enumCommonDialogInfo.COMMON_DLG_FILTER_INDEX));

            // With Cancel, both the save call and the last-save pathname must come back as empty
            // strings.
            using (Answer(null, "Cancel"))
                Assert.Equal("", editor.CommonDialogShowSave("Save", strFolder, "", ref nFilterIndex));
            Assert.Equal("", editor.CommonDialogGetInfoFromLastSave(enumCommonDialogInfo.COMMON_DLG_FULLPATHNAME));
        }
    }
}
