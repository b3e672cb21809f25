using System;

namespace galdelio
{
    /// <summary>Setzt Fortschritt und Statustext der Hauptform (aus einem Worker-Thread über Invoke).</summary>
    public delegate void DelegateUpdateStatus(int percent, String status);

    /// <summary>Bindet die DataGrid der Hauptform neu.</summary>
    public delegate void DelegateRefreshDataGrid();

    /// <summary>Zeigt eine Fehlermeldung über der Hauptform an.</summary>
    public delegate void DelegateErrorMessageBox(String message);
}
