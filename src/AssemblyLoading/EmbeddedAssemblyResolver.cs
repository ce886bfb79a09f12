/*
 * Loads assemblies the runtime cannot find from resources embedded in this assembly. Register
 * creates one instance, and its constructor subscribes OnAssemblyResolve to the current
 * AppDomain's AssemblyResolve event. For each request the handler cuts the name to its part before
 * the first comma and derives a resource name from an MD5 hash of it. It then loads that
 * resource's bytes as an assembly and caches it in a Hashtable keyed by short name, so later
 * requests for the same short name come from the cache.
 */
namespace AssemblyLoading
{
    using k2qLN3uIyuemTfiR6L;
    using System;
    using System.Collections;
    using System.IO;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography;
    using System.Text;

    internal class EmbeddedAssemblyResolver
    {
        /// <summary>
        /// Maps a short assembly name to its loaded Assembly; it is created on the first resolve
        /// request rather than in the constructor.
        /// </summary>
        private Hashtable loadedAssemblies;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EmbeddedAssemblyResolver()
        {
            AppDomain currentDomain = AppDomain.CurrentDomain;
            currentDomain.AssemblyResolve += new ResolveEventHandler(this.OnAssemblyResolve);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Register()
        {
            // The static flag keeps repeated calls from subscribing a second handler.
            if (!registered)
            {
                registered = true;
                new EmbeddedAssemblyResolver();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            if (this.loadedAssemblies == null)
            {
                this.loadedAssemblies = new Hashtable();
            }
            // The load is tried only when the short name is not yet cached; any failure is
            // swallowed and ends in a null result.
            if (this.loadedAssemblies[this.GetShortName(args.Name.Trim())] == null)
            {
                try
                {
                    RSACryptoServiceProvider.UseMachineKeyStore = true;
                    MD5 md5 = new MD5CryptoServiceProvider();
                    byte[] bytes = Encoding.Unicode.GetBytes(this.GetShortName(args.Name.Trim()));
                    string name = hF3motDmd26JY3kb7H.tBITUOjeC2(0xdec0) + Convert.ToBase64String(md5.ComputeHash(bytes));
                    Stream manifestResourceStream = typeof(EmbeddedAssemblyResolver).Assembly.GetManifestResourceStream(name);
                    if (manifestResourceStream != null)
                    {
                        try
                        {
                            BinaryReader reader = new BinaryReader(manifestResourceStream);
                            reader.BaseStream.Position = 0L;
                            byte[] buffer = new byte[manifestResourceStream.Length];
                            reader.Read(buffer, 0, buffer.Length);
                            reader.Close();
                            Assembly assembly = Assembly.Load(buffer);
                            // The key comes from the loaded assembly's own name, so the lookup
                            // below finds it only when that matches the requested short name.
                            this.loadedAssemblies.Add(this.GetShortName(assembly.FullName.Trim()), assembly);
                        }
                        catch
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
            Assembly resolved = null;
            try
            {
                requestedName = args.Name.Trim();
                shortName = this.GetShortName(requestedName);
                if (this.loadedAssemblies[shortName] != null)
                {
                    resolved = (Assembly) this.loadedAssemblies[shortName];
                }
            }
            catch
            {
            }
            return resolved;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetShortName(string fullName)
        {
            string str = fullName.Trim();
            // "Foo, Culture=neutral" gives "Foo"; a name without a comma is only trimmed.
            int index = str.IndexOf(',');
            if (index >= 0)
            {
                str = str.Substring(0, index);
            }
            return str;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static EmbeddedAssemblyResolver()
        {
        }

        private static bool registered;
    }
}
