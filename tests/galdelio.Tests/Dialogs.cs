using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace galdelio.Tests
{
    public static class Dialogs
    {
        /// <summary>
        /// Does what opens a dialog over the main window or a wizard (a message box, the category
        /// dialog, an edit dialog), answers the dialog from inside its modal loop and gives back the
        /// texts that its fields hold.
        /// </summary>
        public static string[] Answering(Action<Form> answer, Action open)
        {
            string[] texts = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !(f is GaldeLio) && !(f is TSWizards.BaseWizard));
                if (dialog == null) return;
                timer.Stop();
                texts = dialog.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                    .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(dialog)).ToArray();
                answer(dialog);
            };
            timer.Start();
            open();
            timer.Dispose();
            return texts;
        }
    }
}
