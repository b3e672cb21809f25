// Stand-in for Office's type library (the Office interop assembly), which does not exist here:
// only the types that the interfaces in src/Office and src/Excel name, with no behaviour.
namespace Office
{
    /// <summary>The dispatch object that the Office interfaces derive from.</summary>
    public interface _IMsoDispObj
    {
        object Application { get; }
        int Creator { get; }
    }

    public interface CommandBarControl
    {
    }

    public interface CommandBarComboBox : _CommandBarComboBox
    {
    }

    public enum MsoArrowheadLength { }
    public enum MsoArrowheadStyle { }
    public enum MsoArrowheadWidth { }
    public enum MsoLineDashStyle { }
    public enum MsoLineStyle { }
    public enum MsoPatternType { }
    public enum MsoPictureColorType { }
    public enum MsoCondition { }
    public enum MsoConnector { msoConnectorAnd }
    public enum MsoScriptLanguage { }
    public enum MsoScriptLocation { }
}
