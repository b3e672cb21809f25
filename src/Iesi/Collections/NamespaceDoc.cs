namespace Iesi.Collections{
	/// <summary>
	/// This class exists to provide documentation for the
	/// Iesi.Collections namespace.
	/// </summary>
	internal sealed class NamespaceDoc{}
}
