using System.Globalization;
using System.ComponentModel;
using System.Resources;
using System.Reflection;

namespace MuscuPocket.Properties
{ 
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
#pragma warning disable 1591  // Resources class lacks an XML header (can't write comment here)
    internal class Resources  {
        /// <summary>
        /// Created on first access by ResourceManager, then reused for every lookup.
        /// </summary>
        private static global::System.Resources.ResourceManager _resMgr;

        /// <summary>
        /// Null until set; then lookups use the thread's current UI culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo _resCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
        internal Resources() {}
		
		/// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Lazy creation with no lock; two threads racing here would each build a manager,
                // and only one stays cached.
                if (_resMgr == null)
                {
                    // The base name must match the embedded resource name built from this
                    // namespace and class.
                    _resMgr = new global::System.Resources.ResourceManager("MuscuPocket.Properties.Resources", typeof(Resources).Assembly);
                }
                return _resMgr;
            }
        }
		
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return _resCulture;
            }
            set {
                _resCulture = value;
            }
        }
	}
#pragma warning restore 1591
}
