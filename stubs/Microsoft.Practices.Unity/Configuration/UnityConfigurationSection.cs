// Stand-in for Microsoft.Practices.Unity.Configuration.UnityConfigurationSection: keeps the <unity> section's XML
// (Unity 2/3 schema: alias, assembly, namespace, container, register, lifetime, constructor/param) and fills a
// served Unity 5.11.10 container from it. Declare it in a config file as
// type="Microsoft.Practices.Unity.Configuration.UnityConfigurationSection, Microsoft.Practices.Unity".
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using Unity;
using Unity.Injection;
using Unity.Lifetime;

namespace Microsoft.Practices.Unity.Configuration
{
    public class UnityConfigurationSection : ConfigurationSection
    {
        private XElement xml;

        protected override void DeserializeSection(XmlReader reader)
        {
            xml = XElement.Load(reader);
        }

        /// <summary>Registers the types of the named container (null or "" for the unnamed one).</summary>
        public void Configure(global::Unity.IUnityContainer container, string containerName)
        {
            if (xml == null)
            {
                throw new ConfigurationErrorsException("The unity section holds nothing.");
            }
            var aliases = new Dictionary<string, string>();
            var assemblies = new List<string>();
            var namespaces = new List<string>();
            foreach (XElement e in xml.Elements())
            {
                switch (e.Name.LocalName)
                {
                    case "alias": aliases[Attr(e, "alias")] = Attr(e, "type"); break;
                    case "typeAliases":
                        foreach (XElement a in e.Elements().Where(x => x.Name.LocalName == "typeAlias"))
                        {
                            aliases[Attr(a, "alias")] = Attr(a, "type");
                        }
                        break;
                    case "assembly": assemblies.Add(Attr(e, "name")); break;
                    case "namespace": namespaces.Add(Attr(e, "name")); break;
                }
            }
            var resolver = new TypeNameResolver(aliases, assemblies, namespaces);
            IEnumerable<XElement> containers = xml.Elements().Where(x => x.Name.LocalName == "container");
            if (!containers.Any())
            {
                containers = xml.Elements().Where(x => x.Name.LocalName == "containers").Elements().Where(x => x.Name.LocalName == "container");
            }
            XElement target = containers.FirstOrDefault(c => (Attr(c, "name") ?? "") == (containerName ?? ""));
            if (target == null)
            {
                throw new ConfigurationErrorsException("No container named \"" + containerName + "\" in the unity section.");
            }
            XElement registrations = target.Elements().FirstOrDefault(x => x.Name.LocalName == "types") ?? target;
            foreach (XElement e in registrations.Elements())
            {
                string kind = e.Name.LocalName;
                if (kind == "register" || kind == "type")
                {
                    Register(container, resolver, e);
                }
                else if (kind == "instance")
                {
                    Type type = resolver.Resolve(Attr(e, "type") ?? "System.String");
                    object value = TypeDescriptor.GetConverter(type).ConvertFromInvariantString(Attr(e, "value"));
                    container.RegisterInstance(type, Attr(e, "name"), value, new ContainerControlledLifetimeManager());
                }
            }
        }

        private static void Register(global::Unity.IUnityContainer container, TypeNameResolver resolver, XElement e)
        {
            Type from = resolver.Resolve(Attr(e, "type"));
            string mapToName = Attr(e, "mapTo");
            Type to = mapToName == null ? from : resolver.Resolve(mapToName);
            string name = Attr(e, "name");
            var members = new List<InjectionMember>();
            ITypeLifetimeManager lifetime = null;
            foreach (XElement child in e.Elements())
            {
                switch (child.Name.LocalName)
                {
                    case "lifetime":
                        lifetime = Lifetime(Attr(child, "type"));
                        break;
                    case "constructor":
                        members.Add(Constructor(resolver, to, child));
                        break;
                }
            }
            container.RegisterType(from, to, name, lifetime, members.ToArray());
        }

        private static ITypeLifetimeManager Lifetime(string type)
        {
            switch (type)
            {
                case "singleton":
                case "ContainerControlledLifetimeManager":
                    return new ContainerControlledLifetimeManager();
                case "perthread":
                case "PerThreadLifetimeManager":
                    return new PerThreadLifetimeManager();
                case "external":
                case "ExternallyControlledLifetimeManager":
                    return new ExternallyControlledLifetimeManager();
                case "hierarchical":
                case "HierarchicalLifetimeManager":
                    return new HierarchicalLifetimeManager();
                default:
                    return new TransientLifetimeManager();
            }
        }

        private static InjectionConstructor Constructor(TypeNameResolver resolver, Type to, XElement ctorElement)
        {
            List<XElement> parms = ctorElement.Elements().Where(x => x.Name.LocalName == "param").ToList();
            string[] names = parms.Select(p => Attr(p, "name")).ToArray();
            ConstructorInfo ctor = to.GetConstructors().FirstOrDefault(c =>
                c.GetParameters().Select(p => p.Name).SequenceEqual(names));
            if (ctor == null)
            {
                throw new ConfigurationErrorsException("No constructor of " + to.FullName + " takes (" + string.Join(", ", names) + ").");
            }
            ParameterInfo[] infos = ctor.GetParameters();
            var values = new object[infos.Length];
            for (int i = 0; i < infos.Length; i++)
            {
                XElement p = parms[i];
                Type type = Attr(p, "type") == null ? infos[i].ParameterType : resolver.Resolve(Attr(p, "type"));
                XElement valueElement = p.Elements().FirstOrDefault(x => x.Name.LocalName == "value");
                XElement dependency = p.Elements().FirstOrDefault(x => x.Name.LocalName == "dependency");
                string value = Attr(p, "value") ?? (valueElement == null ? null : Attr(valueElement, "value"));
                if (value != null)
                {
                    values[i] = new InjectionParameter(infos[i].ParameterType,
                        TypeDescriptor.GetConverter(type).ConvertFromInvariantString(value));
                }
                else
                {
                    if (dependency != null && Attr(dependency, "type") != null)
                    {
                        type = resolver.Resolve(Attr(dependency, "type"));
                    }
                    values[i] = new ResolvedParameter(type, dependency == null ? null : Attr(dependency, "name"));
                }
            }
            return new InjectionConstructor(values);
        }

        private static string Attr(XElement e, string name)
        {
            XAttribute a = e.Attribute(name);
            return a == null ? null : a.Value;
        }

        /// <summary>Finds a type from a config name: an alias, a full or assembly-qualified name, or a short name
        /// looked up in the section's namespaces and assemblies.</summary>
        private class TypeNameResolver
        {
            private readonly Dictionary<string, string> aliases;
            private readonly List<string> assemblies;
            private readonly List<string> namespaces;

            public TypeNameResolver(Dictionary<string, string> aliases, List<string> assemblies, List<string> namespaces)
            {
                this.aliases = aliases;
                this.assemblies = assemblies;
                this.namespaces = namespaces;
            }

            public Type Resolve(string name)
            {
                string aliased;
                if (aliases.TryGetValue(name, out aliased))
                {
                    name = aliased;
                }
                Type type = Type.GetType(name, false);
                if (type != null)
                {
                    return type;
                }
                var candidates = new List<string> { name };
                candidates.AddRange(namespaces.Select(ns => ns + "." + name));
                foreach (string candidate in candidates)
                {
                    foreach (string assembly in assemblies)
                    {
                        type = Type.GetType(candidate + ", " + assembly, false);
                        if (type != null)
                        {
                            return type;
                        }
                    }
                    foreach (Assembly loaded in AppDomain.CurrentDomain.GetAssemblies())
                    {
                        type = loaded.GetType(candidate, false);
                        if (type != null)
                        {
                            return type;
                        }
                    }
                }
                throw new ConfigurationErrorsException("The type \"" + name + "\" named in the unity section was not found.");
            }
        }
    }
}
