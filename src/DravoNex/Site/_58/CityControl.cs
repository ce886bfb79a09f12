/*
 * Provides a province-and-city picker made of two drop-down lists, filled from an XML file that
 * XmlCryptographyManager loads with a symmetric provider taken from the container. The constructor
 * loads the document once and fills the province list. Changing the province refills the city list
 * with the cities nested under that province. Setting City looks up the city's owning province and
 * selects it before selecting the city.
 */
using DravoNex.renveTra.Controls.ExtCombobox;
using DravoNex.renveTra.Utilities;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace DravoNex.Site._58
{
    public class CityControl : UserControl
    {
        private static readonly string ATTR_VALUE = "c";
        private XmlDocument _document;
        private IContainer components;
        private ExtCombobox _provinceCombo;
        private ExtCombobox _cityCombo;
        public CityControl(string file)
        {
            if (string.IsNullOrEmpty(file))
                throw new ArgumentNullException("file", "文件路径不能为空。");

            // The combos are created here, so this must run before LoadProvinceData assigns their
            // data source.
            this.InitializeComponent();
            // A relative path such as "cities.xml" is resolved against the application's base
            // directory.
            if (!System.IO.Path.IsPathRooted(file))
            {
                string directory = AppDomain.CurrentDomain.BaseDirectory;
                file = System.IO.Path.Combine(directory, file);
            }
            ISymmetricProvider provider = DravoNex.renveTra.Utilities.Container.Default.Resolve<ISymmetricProvider>();
            XmlCryptographyManager manager = new XmlCryptographyManager(provider);
            _document = manager.LoadDocument(file);

            this.LoadProvinceData();            
        }
        private void OnProvinceChanged(object sender, EventArgs e)
        {
            string province = _provinceCombo.SelectedItem as string;
            // Selects the value attribute of each city entry under the region entry whose value
            // equals the selected province. A null selection formats as an empty value, so only
            // entries with an empty value can match.
            string xpath = string.Format("//c[@class='region']/c[@value='{0}']/c[@class='city']/c[@value]/@value",
                province);
            XmlNodeList nodeList = _document.SelectNodes(xpath);
            // Holds one entry per matched node, in document order, and becomes the city list's
            // data source.
            string[] cities = new string[nodeList.Count];
            for (int i = 0; i < nodeList.Count; i++)
            {
                cities[i] = nodeList[i].Value;
            }

            _cityCombo.DataSource = cities;
          
        }
        private void LoadProvinceData()
        {
            // Province names are the value attributes of the direct children of any element whose
            // class is region.
            string xpath = "//c[@class='region']/c[@value]/@value";
            XmlNodeList nodeList = _document.SelectNodes(xpath);
            string[] provinces = new string[nodeList.Count];
            for (int i = 0; i < nodeList.Count; i++)
            {
                provinces[i] = nodeList[i].Value;
            }

            _provinceCombo.DataSource = provinces;

        }
        #region Properties
        public string City 
        {
            get
            {
                return _cityCombo.SelectedItem as string;
            }
            set
            {
                // Finds the city entry with the given value and takes its parent's value
                // attribute, which is the province name.
                string xpath = string.Format("//c[@class='city'][@value='{0}']/../@value", value);
                XmlNode node = _document.SelectSingleNode(xpath);
                // An unknown city leaves both selections unchanged. The province is set first so
                // that the province change handler can refill the city list with a list that
                // contains the city.
                if (node != null)
                {
                    _provinceCombo.SelectedItem = node.Value;
                    _cityCombo.SelectedItem = value;
                }
            } 
        }
        #endregion

        /// <summary>
        /// 清除使用过的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this._provinceCombo = new ExtCombobox();
            this._cityCombo = new ExtCombobox();
            this.SuspendLayout();
            // 
            // _provinceCombo
            // 
            this._provinceCombo.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
                                        | AnchorStyles.Left)));
            this._provinceCombo.BackColor = Color.FromArgb(255, 255, 255);
            this._provinceCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this._provinceCombo.FormattingEnabled = true;
            this._provinceCombo.Location = new Point(0, 3);
            this._provinceCombo.Name = "_provinceCombo";
            this._provinceCombo.Size = new Size(95, 20);
            this._provinceCombo.TabIndex = 0;
            this._provinceCombo.SelectedIndexChanged += this.OnProvinceChanged;
            // 
            // _cityCombo
            // 
            this._cityCombo.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
                                        | AnchorStyles.Left)));
            this._cityCombo.BackColor = Color.FromArgb(255, 255, 255);
            this._cityCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this._cityCombo.FormattingEnabled = true;
            this._cityCombo.Location = new Point(105, 3);
            this._cityCombo.Name = "_cityCombo";
            this._cityCombo.Size = new Size(95, 20);
            this._cityCombo.TabIndex = 1;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this._cityCombo);
            this.Controls.Add(this._provinceCombo);
            this.Name = "CityControl";
            this.Size = new Size(200, 26);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
