/*
 * Loads dependent assemblies from this assembly's own manifest resources when the runtime cannot
 * find them. Initialize subscribes one resolver to the current AppDomain's AssemblyResolve event,
 * guarded by a static flag. On each request the handler strips the version part from the requested
 * name, derives a resource name from it, loads the resource bytes as an assembly and caches it
 * under its simple name. It then answers the request from that cache, or returns null.
 */
using System;
using System.Text;
using System.Reflection;
using System.Resources;
using System.IO;
using System.Security.Cryptography;
using System.Collections;

namespace App.AssemblyLoading
{
    /// <summary>
    /// 将嵌入程序集动态装配
    /// </summary>
    internal class EmbeddedAssemblyResolver
    {
        /// <summary>
        /// Cache from simple assembly name (the text before the first comma) to the loaded
        /// Assembly; it is created lazily inside the handler.
        /// </summary>
        private Hashtable AssemlyList;

        public EmbeddedAssemblyResolver()
        {
            System.AppDomain currentDomain = System.AppDomain.CurrentDomain; //当前应用程序的AppDomain
            currentDomain.AssemblyResolve += delegate(object sender, ResolveEventArgs e)
             {
                 if (this.AssemlyList == null)
                 {
                     this.AssemlyList = new Hashtable();
                 }
                 // Only names not yet cached are looked up, so each embedded assembly is read and
                 // loaded once.
                 if (this.AssemlyList[GetSimpleAssemblyNameWoVersion(e.Name.Trim())] == null)
                 {
                     try
                     {
                         System.Security.Cryptography.RSACryptoServiceProvider.UseMachineKeyStore = true;
                         MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
                         //将程序集名--转换为字符串--再转换为 Byte
                         byte[] Name_Byte = System.Text.Encoding.Unicode.GetBytes(GetSimpleAssemblyNameWoVersion(e.Name.Trim()));
                         string st = "Resources.EmbedLibs." + System.Convert.ToBase64String(md5.ComputeHash(Name_Byte));
                         // Null when no resource has that name; nothing is cached then, and the
                         // lookup below returns null.
                         Stream dllStream = typeof(EmbeddedAssemblyResolver).Assembly.GetManifestResourceStream(st);

                         if (dllStream != null)
                         {
                             try
                             {
                                 BinaryReader br = new BinaryReader(dllStream);
                                 br.BaseStream.Position = 0;
                                 //遍历这个Dll的字节
                                 byte[] m_Byte = new byte[dllStream.Length];
                                 br.Read(m_Byte, 0, m_Byte.Length);
                                 br.Close();
                                 // Loading from a byte array means the assembly has no file
                                 // location on disk.
                                 Assembly asm = System.Reflection.Assembly.Load(m_Byte);
                                 // The key comes from the loaded assembly's own full name, so the
                                 // lookup below finds it only if that simple name matches the
                                 // requested one; a duplicate key makes Add throw, which the empty
                                 // catch absorbs.
                                 this.AssemlyList.Add(GetSimpleAssemblyNameWoVersion(asm.FullName.Trim()), asm);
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
                 string AsmName = "";
                 string key = "";
                 System.Reflection.Assembly LoadAssemly = null;
                 try
                 {
                     AsmName = e.Name.Trim();
                     key = this.GetSimpleAssemblyNameWoVersion(AsmName);
                     if (this.AssemlyList[key] != null)
                     {
                         LoadAssemly = (System.Reflection.Assembly)this.AssemlyList[key];
                     }
                 }
                 catch
                 {
                 }
                 return LoadAssemly;// 关联不到程序集时返回null
             }
             ;
        }

        /// <summary>
        /// 获得简单assembly名称，不包含版本信息
        /// </summary>
        /// <param name="fullName"></param>
        /// <returns></returns>
        private string GetSimpleAssemblyNameWoVersion(string fullName)
        {
            string ret = fullName.Trim();

            int i = ret.IndexOf(@",");

            if (i >= 0)
            {
                ret = ret.Substring(0, i);
            }
            return ret;
        }


        /// <summary>
        /// Keeps Initialize from subscribing a second handler.
        /// </summary>
        private static bool inited = false;

        internal static void Initialize()
        {

            if (!inited)
            {
                inited = true;
                // The instance is not stored; the event subscription keeps the handler, and
                // through it the instance, alive.
                new EmbeddedAssemblyResolver();
            }
        }

    }
}
