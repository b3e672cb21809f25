using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace galdelio.Tests
{
    public static class Dialogs
    {
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Clicks the dialog's OK button.</summary>
        public static void Ok(Form dialog)
        {
            ((Button)dialog.AcceptButton).PerformClick();
        }

        /// <summary>
        /// Does what opens dialogs over the main window or a wizard (message boxes, the category
        /// dialog, an edit dialog), answers each one in turn from inside its modal loop and gives
        /// back the texts that their fields hold. The status dialog closes by itself.
        /// </summary>
        public static string[] Answering(Action open, params Action<Form>[] answers)
        {
            List<string> texts = new List<string>();
            List<Form> answered = new List<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !answered.Contains(f)
                    && !(f is GaldeLio) && !(f is TSWizards.BaseWizard) && !(f is StatusForm));
                if (dialog == null) return;
                answered.Add(dialog);
                if (answered.Count == answers.Length) timer.Stop();
                texts.AddRange(dialog.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                    .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(dialog)));
                answers[answered.Count - 1](dialog);
            };
            timer.Start();
            open();
            timer.Dispose();
            // The program never disposes its dialogs; disposed here, their drawing objects are not
            // left to the finalizer thread, which Mono's GDI+ cannot share with a painting window.
            foreach (Form dialog in answered.Where(f => f.GetType().Assembly == typeof(GaldeLio).Assembly))
                dialog.Dispose();
            return texts.ToArray();
        }
    }
}
