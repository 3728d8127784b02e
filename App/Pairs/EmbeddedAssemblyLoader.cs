/*
 * Resolves assembly and resource requests for the current domain from an assembly held inside this
 * one's resources. The static constructor registers both handlers and then loads _assembly by a
 * name derived from the executing assembly. OnAssemblyResolve serves that name from an embedded
 * resource stream. OnResourceResolve answers resource requests with _assembly when it lists a
 * matching resource.
 */
using System;
using System.Reflection;

namespace App.Pairs
{
    internal sealed class EmbeddedAssemblyLoader
    {
        #region Static variables and constants
        /// <summary>
        /// Null until the static constructor's load returns; OnResourceResolve checks it because a
        /// request can arrive before it is set.
        /// </summary>
        private static readonly Assembly _assembly;
        #endregion

        #region Static constructor
        static EmbeddedAssemblyLoader()
        {
            SharedHolder13.Subscribe(SharedHolder38.CurrentDomain(), new ResolveEventHandler(OnResourceResolve));
            SharedHolder61.Subscribe(SharedHolder38.CurrentDomain(), new ResolveEventHandler(OnAssemblyResolve));
            Assembly executing = SharedHolder75.GetExecutingAssembly();
            // Handlers are registered before this load, so a resolve request raised while loading
            // can already reach them.
            string codeBaseName = GetCodeBaseName(executing);
            _assembly = SharedHolder41.Load(codeBaseName);
        }
        #endregion

        #region Constructors and destructors
        public EmbeddedAssemblyLoader()
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// Empty, but calling it forces the static constructor to run and so registers the
        /// handlers.
        /// </summary>
        internal static void Initialize()
        {
        }

        private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs arg)
        {
            Assembly executing = SharedHolder75.GetExecutingAssembly();
            string resourceName = GetCodeBaseName(executing);
            // Uses containment rather than equality, so a requested full display name that starts
            // with the derived name also matches.
            if (SharedHolder09.Contains(SharedHolder30.GetName(arg), resourceName))
            {
                System.IO.Stream stream = SharedHolder40.GetResourceStream(executing, resourceName);
                byte[] ba = StreamReader.ReadAllBytes(97L, stream);
                return SharedHolder22.Load(ba);
            }
            return null;
        }

        private static string GetCodeBaseName(Assembly assembly)
        {
            // Keeps the text before the first comma and appends '&'; for example "Foo,
            // Culture=neutral" gives "Foo&", and text without a comma is kept whole.
            string nameComponent = SharedHolder72.ToText(assembly);
            int commaIndex = SharedHolder83.IndexOf(nameComponent, ',');
            if (commaIndex >= 0)
            {
                nameComponent = SharedHolder25.Substring(nameComponent, 0, commaIndex);
            }
            return SharedHolder32.Concat(nameComponent, '&');
        }

        private static Assembly OnResourceResolve(object sender, ResolveEventArgs arg)
        {
            if (_assembly != null)
            {
                // Linear scan over resource names; the first exact match returns _assembly.
                foreach (string resourceName in SharedHolder66.GetResourceNames(_assembly))
                {
                    if (SharedHolder68.AreEqual(resourceName, SharedHolder30.GetName(arg)))
                    {
                        return _assembly;
                    }
                }
                return null;
            }
            // Reached only when _assembly is null, so this also returns null.
            return _assembly;
        }
        #endregion
    }
}
