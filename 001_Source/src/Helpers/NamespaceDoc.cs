namespace Alrolix.Installer.Helper.Helpers
{
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The NamespaceDoc class is a necessary compromise for use with code documentation tools such as Sandcastle.
    ///
    /// This class is never instantiated and is simply here to provide documentation for the namespace.
    /// </summary>
    internal sealed class NamespaceDoc
    {
        /// <summary>
        /// Prevents a default instance of the <see cref="NamespaceDoc" /> class from being created.
        /// </summary>
        private NamespaceDoc()
        {
        }
    }
}
