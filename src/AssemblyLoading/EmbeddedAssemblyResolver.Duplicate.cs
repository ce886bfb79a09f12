/*
 * Supplies assemblies embedded as manifest resources of this assembly when the runtime cannot find
 * them. Register hooks one resolver to AppDomain.AssemblyResolve, and a static flag stops repeated
 * calls adding further handlers. Each resolve event turns the requested name into a resource name,
 * loads any matching resource from its bytes, caches it by short name and returns the cached
 * assembly or null.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Timers;
using System.Windows.Forms;

namespace AssemblyLoading
{
	internal class EmbeddedAssemblyResolver
	{
		/// <summary>
		/// Created on the first resolve event; maps short assembly names to assemblies already
		/// loaded from resources.
		/// </summary>
		private Hashtable loadedAssemblies;

		private static bool registered = false;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static EmbeddedAssemblyResolver()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EmbeddedAssemblyResolver()
		{
			AppDomain aDomain = AppDomain.CurrentDomain;
            aDomain.AssemblyResolve += new ResolveEventHandler(this.ResolveAssembly);
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Register()
		{
			if (!EmbeddedAssemblyResolver.registered)
			{
				EmbeddedAssemblyResolver.registered = true;
				new EmbeddedAssemblyResolver();
			}
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private Assembly ResolveAssembly(object sender, ResolveEventArgs args)
		{
			if (this.loadedAssemblies == null)
			{
				this.loadedAssemblies = new Hashtable();
			}
			// Only an uncached short name causes a resource lookup; any error while loading is
			// swallowed, so the handler returns null instead of throwing.
			if (this.loadedAssemblies[this.GetShortName(args.Name.Trim())] == null)
			{
				try
				{
					RSACryptoServiceProvider.UseMachineKeyStore = true;
					MD5 md5 = new MD5CryptoServiceProvider();
					byte[] nameBytes = Encoding.Unicode.GetBytes(this.GetShortName(args.Name.Trim()));
                    // The resource name is the string returned by gXDAvnduy1M(164144) followed by
                    // the Base64 MD5 hash of the short name's UTF-16 bytes.
                    string resourceName = yq7NAMjd75bnFecYe7.KrI7tQXAC1Ge03k4TS.gXDAvnduy1M(164144) + Convert.ToBase64String(md5.ComputeHash(nameBytes));
					Stream manifestResourceStream = typeof(EmbeddedAssemblyResolver).Assembly.GetManifestResourceStream(resourceName);
					if (manifestResourceStream != null)
					{
						try
						{
							BinaryReader binaryReader = new BinaryReader(manifestResourceStream);
							binaryReader.BaseStream.Position = 0L;
							byte[] array = new byte[manifestResourceStream.Length];
							binaryReader.Read(array, 0, array.Length);
							binaryReader.Close();
							Assembly assembly = Assembly.Load(array);
							// The key comes from the loaded assembly's own name, so the lookup
							// below finds it only when that short name matches the requested one.
							this.loadedAssemblies.Add(this.GetShortName(assembly.FullName.Trim()), assembly);
						}
						catch (Exception)
						{
						}
					}
				}
				catch (Exception)
				{
				}
			}
			string requestedName = "";
			string shortName = "";
			Assembly result = null;
			try
			{
				requestedName = args.Name.Trim();
				shortName = this.GetShortName(requestedName);
				if (this.loadedAssemblies[shortName] != null)
				{
					result = (Assembly)this.loadedAssemblies[shortName];
				}
			}
			catch (Exception)
			{
			}
			return result;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string GetShortName(string name)
		{
			string text = name.Trim();
			int commaIndex = text.IndexOf(',');
			if (commaIndex >= 0)
			{
				text = text.Substring(0, commaIndex);
			}
			return text;
		}
	}
}
