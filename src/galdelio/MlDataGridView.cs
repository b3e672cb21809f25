using System.Windows.Forms;

namespace galdelio
{
    /// <summary>
    /// Die Auktionsliste der Hauptform. Return wird als KeyDown gemeldet, statt die Zeile zu wechseln.
    /// </summary>
    public class MlDataGridView : DataGridView
    {
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                OnKeyDown(new KeyEventArgs(keyData));
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            // Mono's OnKeyDown has raised KeyDown before it asks here; raising it again would
            // call this method again, without end.
            if (e.KeyCode == Keys.Return)
            {
                return true;
            }
            return base.ProcessDataGridViewKey(e);
        }
    }
}
