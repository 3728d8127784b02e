/*
 * Supplies assemblies in answer to resolve requests that carry a ResolveEventArgs. The static
 * constructor passes both handlers, each paired with the same InstanceHolder028 result, to setup
 * calls. It then gets an assembly from InstanceHolder065 under a name derived from the current
 * assembly. Preload has an empty body, so calling it only makes sure the static constructor has
 * run.
 */
using System;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;

namespace Confirmations
{
	internal sealed class AssemblyResolver
	{
		/// <summary>
		/// Set once in the static constructor; may be null, and OnResourceResolve depends on which.
		/// </summary>
		private static readonly Assembly embeddedAssembly;

		static AssemblyResolver()
		{
			InstanceHolder054.Invoke(InstanceHolder028.Call(), OnResourceResolve);
			InstanceHolder034.Invoke(InstanceHolder028.Call(), OnAssemblyResolve);
			Assembly assembly = InstanceHolder002.Call();
			string name = GetEmbeddedName(assembly);
			embeddedAssembly = InstanceHolder065.Call(name);
		}

		internal static void Preload()
		{
		}

		private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
		{
			Assembly assembly = InstanceHolder002.Call();
			string name = GetEmbeddedName(assembly);
			// Only a request whose name matches the derived name is answered; anything else gets
			// null so other resolvers can try.
			if (InstanceHolder060.Invoke(InstanceHolder073.Invoke(args), name))
			{
				System.IO.Stream stream = ResourceStreamOpener.Invoke(assembly, name);
				byte[] bytes = ResourceStreamReader.ReadBytes(97L, stream);
				return InstanceHolder016.Call(bytes);
			}
			return null;
		}

		/// <summary>
		/// Takes the full name up to its first comma, or the whole name if the comma position is
		/// negative, then trims '&amp;' characters from the result.
		/// </summary>
		private static string GetEmbeddedName(Assembly assembly)
		{
			string name = InstanceHolder110.Invoke(assembly);
			int index = InstanceHolder105.Invoke(name, ',');
			if (index >= 0)
			{
				name = InstanceHolder095.Invoke(name, 0, index);
			}
			return StringTrimmer.Call(name, '&');
		}

		private static Assembly OnResourceResolve(object sender, ResolveEventArgs args)
		{
			// With an embedded assembly, the requested name must equal one of its resource names,
			// and a match returns the whole assembly.
			if (embeddedAssembly != null)
			{
				string[] array = InstanceHolder040.Invoke(embeddedAssembly);
				foreach (string resourceName in array)
				{
					if (StringEquals.Call(resourceName, InstanceHolder073.Invoke(args)))
					{
						return embeddedAssembly;
					}
				}
				return null;
			}
			// Reached only when the field is null, so this returns null.
			return embeddedAssembly;
		}
	}
}
