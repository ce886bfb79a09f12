using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace DravoNex.renveTra.BindingModel
{
    /// <summary>
    /// One service of a site (a group of operations), as the site's package file describes it.
    /// </summary>
    public class ServiceMapping
    {
        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlElement("operation")]
        public OperationMappingCollection OperationMappings
        {
            get { return operationMappings ?? (operationMappings = new OperationMappingCollection()); }
            set { operationMappings = value; }
        }

        private OperationMappingCollection operationMappings;
    }

    /// <summary>
    /// One operation of a service: the pages it goes through, in order.
    /// </summary>
    public class OperationMapping
    {
        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlElement("page")]
        public List<PageMapping> PageMappings
        {
            get { return pageMappings ?? (pageMappings = new List<PageMapping>()); }
            set { pageMappings = value; }
        }

        private List<PageMapping> pageMappings;
    }

    /// <summary>
    /// The services of a site; a name the site lacks gives an empty service.
    /// </summary>
    public class ServiceMappingCollection : List<ServiceMapping>
    {
        public ServiceMapping this[string name]
        {
            get { return this.FirstOrDefault(s => s.Name == name) ?? new ServiceMapping { Name = name }; }
        }
    }

    /// <summary>
    /// The operations of a service; a name the service lacks gives an operation with no pages.
    /// </summary>
    public class OperationMappingCollection : List<OperationMapping>
    {
        public OperationMapping this[string name]
        {
            get { return this.FirstOrDefault(o => o.Name == name) ?? new OperationMapping { Name = name }; }
        }
    }
}
