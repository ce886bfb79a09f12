using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.Factories
{
    /// <summary>
    /// 行政区划: reads the address data file (省/市/区) its caller names and looks addresses up in it.
    /// The file is XML (&lt;Address&gt;&lt;Province Name=".."&gt;&lt;City Name=".."&gt;&lt;District Name=".."/&gt;...) or
    /// plain text with one "省-市-区" (or "省-市", "省") per line; a folder stands for its Address.xml.
    /// </summary>
    public class AddressFactory
    {
        /// <summary>
        /// 所有行政区划 (省、省-市、省-市-区), in file order
        /// </summary>
        private readonly List<Address> _addresses = new List<Address>();

        /// <summary>
        /// 读取行政区划数据文件
        /// </summary>
        /// <param name="xmlPath">数据文件, 或放有 Address.xml 的文件夹</param>
        public AddressFactory(string xmlPath)
        {
            string path = xmlPath.Replace('\\', Path.DirectorySeparatorChar);
            if (Directory.Exists(path))
            {
                path = Path.Combine(path, "Address.xml");
            }
            string text = File.ReadAllText(path);
            if (text.TrimStart().StartsWith("<"))
            {
                LoadXml(text);
            }
            else
            {
                LoadLines(text);
            }
        }

        private void LoadXml(string text)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(text);
            foreach (XmlElement province in doc.DocumentElement.SelectNodes("Province"))
            {
                string p = province.GetAttribute("Name");
                Add(p, null, null);
                foreach (XmlElement city in province.SelectNodes("City"))
                {
                    string c = city.GetAttribute("Name");
                    Add(p, c, null);
                    foreach (XmlElement district in city.SelectNodes("District"))
                    {
                        Add(p, c, district.GetAttribute("Name"));
                    }
                }
            }
        }

        private void LoadLines(string text)
        {
            foreach (string line in text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = line.Split('-').Select(s => s.Trim()).ToArray();
                if (parts[0].Length == 0)
                {
                    continue;
                }
                Add(parts[0], null, null);
                if (parts.Length > 1)
                {
                    Add(parts[0], parts[1], null);
                }
                if (parts.Length > 2)
                {
                    Add(parts[0], parts[1], parts[2]);
                }
            }
        }

        private void Add(string province, string city, string district)
        {
            if (!_addresses.Any(a => a.Province == province && a.City == city && a.District == district))
            {
                _addresses.Add(new Address { Province = province, City = city, District = district });
            }
        }

        /// <summary>
        /// 顶级行政区划 (省)
        /// </summary>
        public List<Address> GetTopLevelAddresses()
        {
            return _addresses.Where(a => a.City == null).Select(Copy).ToList();
        }

        /// <summary>
        /// 下一级行政区划: 省下的市, 市下的区; 区没有下级
        /// </summary>
        public List<Address> GetSubAddresses(Address parent)
        {
            if (parent == null || parent.District != null)
            {
                return new List<Address>();
            }
            if (parent.City == null)
            {
                return _addresses.Where(a => a.Province == parent.Province && a.City != null && a.District == null).Select(Copy).ToList();
            }
            return _addresses.Where(a => a.Province == parent.Province && a.City == parent.City && a.District != null).Select(Copy).ToList();
        }

        /// <summary>
        /// 由地区名称 (区、市或省, 可带或不带"省/市/区/县"等后缀) 得到完整的行政区划; 找不到时为 null
        /// </summary>
        public Address GetAddress(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            string key = ShortName(name.Trim());
            // The most precise level wins: a district, then a city, then a province of that name.
            Address found = _addresses.FirstOrDefault(a => a.District != null && ShortName(a.District) == key)
                ?? _addresses.FirstOrDefault(a => a.City != null && a.District == null && ShortName(a.City) == key)
                ?? _addresses.FirstOrDefault(a => a.City == null && ShortName(a.Province) == key);
            return found == null ? null : Copy(found);
        }

        private static string ShortName(string name)
        {
            foreach (string suffix in new[] { "特别行政区", "自治区", "自治州", "省", "市", "区", "县" })
            {
                if (name.Length > suffix.Length + 1 && name.EndsWith(suffix))
                {
                    return name.Substring(0, name.Length - suffix.Length);
                }
            }
            return name;
        }

        private static Address Copy(Address a)
        {
            return new Address { Province = a.Province, City = a.City, District = a.District };
        }
    }
}
