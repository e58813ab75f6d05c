// Stand-in for DevExpress.XtraSplashScreen.SplashScreenManager: shows an instance of the wait
// form type it is given (a WinForms Form) on top of the owner, and closes it.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreenManager : Component
    {
        private readonly Form owner;
        private readonly Type waitFormType;
        private Form waitForm;

        public SplashScreenManager(Form parentForm, Type waitFormType, bool useFadeIn, bool useFadeOut)
        {
            owner = parentForm;
            this.waitFormType = waitFormType;
        }

        public int ClosingDelay { get; set; }

        public bool IsSplashFormVisible
        {
            get { return waitForm != null && !waitForm.IsDisposed && waitForm.Visible; }
        }

        /// <summary>
        /// The wait form runs on the calling thread and repaints only when that thread pumps
        /// messages, unlike DevExpress, which runs it on its own thread. Fading and ClosingDelay
        /// are ignored here.
        /// </summary>
        public void ShowWaitForm()
        {
            if (IsSplashFormVisible)
            {
                return;
            }
            waitForm = (Form)Activator.CreateInstance(waitFormType);
            waitForm.ShowInTaskbar = false;
            waitForm.TopMost = true;
            if (owner != null && !owner.IsDisposed && owner.Visible)
            {
                waitForm.StartPosition = FormStartPosition.CenterParent;
                waitForm.Show(owner);
            }
            else
            {
                waitForm.StartPosition = FormStartPosition.CenterScreen;
                waitForm.Show();
            }
            waitForm.Refresh();
        }

        public void CloseWaitForm()
        {
            Form f = waitForm;
            waitForm = null;
            if (f == null || f.IsDisposed)
            {
                return;
            }
            if (f.InvokeRequired)
            {
                f.Invoke(new Action(f.Dispose));
            }
            else
            {
                f.Dispose();
            }
        }
    }
}
