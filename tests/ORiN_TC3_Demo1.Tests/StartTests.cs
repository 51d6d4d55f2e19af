/*
 * Checks that showing the form creates the CAO engine, workspace and motor picture, and that
 * btnClose disposes the form and sets the engine, workspace and controllers fields to null.
 */
using System.Windows.Forms;
using ORiN2.interop.CAO;
using Xunit;

namespace ORiN_TC3_Demo1.Tests
{
    public class StartTests
    {
        [Fact]
        public void WindowLoadsTheEngineAndCloseReleasesIt()
        {
            using (Window w = new Window())
            {
                Assert.NotNull(w.Get<CaoEngine>("caoEng"));
                Assert.NotNull(w.Get<CaoWorkspace>("caoWs"));
                Assert.NotNull(w.Get<PictureBox>("pbMotor").BackgroundImage);

                w.Click("btnClose");

                Assert.True(w.Form.IsDisposed);
                Assert.Null(w.Get<CaoEngine>("caoEng"));
                Assert.Null(w.Get<CaoWorkspace>("caoWs"));
                Assert.Null(w.Get<CaoControllers>("caoCtrls"));
            }
        }
    }
}
