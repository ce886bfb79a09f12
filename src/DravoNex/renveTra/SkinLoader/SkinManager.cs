using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.AdoDataAccess;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.SkinLoader
{
    /// <summary>
    /// 皮肤管理: holds the skins, the one in use, and tells the controls when it changes.
    /// </summary>
    public class SkinManager
    {
        private static readonly object _SyncRoot = new object();
        private static SkinManager _Instance;

        private readonly SkinGroupMapping _SkinGroup;

        private SkinManager()
        {
            _SkinGroup = SkinSystemGroup.Create();
            CurrentSKinMapping = _SkinGroup.SkinList[0];
            CurrentSkin = CurrentSKinMapping.Name;
        }

        public static SkinManager Instance
        {
            get
            {
                lock (_SyncRoot)
                {
                    if (_Instance == null)
                    {
                        _Instance = new SkinManager();
                    }
                    return _Instance;
                }
            }
        }

        /// <summary>
        /// Name of the skin in use.
        /// </summary>
        public static string CurrentSkin { get; private set; }

        /// <summary>
        /// The skin shown at design time: the base skin.
        /// </summary>
        public static SkinMapping DesignModeSkin
        {
            get { return Instance._SkinGroup.SkinList[0]; }
        }

        /// <summary>
        /// The skin in use.
        /// </summary>
        public SkinMapping CurrentSKinMapping { get; private set; }

        /// <summary>
        /// The skins a user can choose, the base skin first.
        /// </summary>
        public System.Collections.Generic.List<SkinMapping> Skins
        {
            get { return _SkinGroup.SkinList; }
        }

        /// <summary>
        /// Raised after LoadSkin has changed the skin.
        /// </summary>
        public event SkinChangedEventHandler SkinChanged;

        /// <summary>
        /// Makes the named skin current; an unknown name gives the base skin. With a user, the
        /// choice is also saved for that user. SkinChanged is raised when the skin changes.
        /// </summary>
        public void LoadSkin(string key, User user = null)
        {
            SkinMapping skin = GetSkinMappingByName(key);
            if (user != null)
            {
                ISkinRepository skinRepository = new SkinRepository();
                skinRepository.Save(user, skin.Name);
            }
            if (skin == CurrentSKinMapping)
            {
                return;
            }
            skin.ApplyFormBackground();
            CurrentSKinMapping = skin;
            CurrentSkin = skin.Name;
            SkinChangedEventHandler handler = SkinChanged;
            if (handler != null)
            {
                handler(this, new SkinChangedEventArgs(skin.Name, skin));
            }
        }

        /// <summary>
        /// The skin of that name, or the base skin when there is none.
        /// </summary>
        public SkinMapping GetSkinMappingByName(string name)
        {
            return _SkinGroup.SkinList.FirstOrDefault(e => e.Name == name) ?? _SkinGroup.SkinList[0];
        }

        /// <summary>
        /// The design-time skin in the designer, else the skin in use.
        /// </summary>
        public SkinMapping GetCanUseCurrentSkinMapping(bool designMode)
        {
            return designMode ? DesignModeSkin : CurrentSKinMapping;
        }

        /// <summary>
        /// A colour of the skin in use, by key (BaseColor, BorderColor, InnerBorderColor,
        /// ToolBarBoxTextColor, MergerColor); Color.Empty for another key.
        /// </summary>
        internal static Color GetSkinColor(string key)
        {
            FormSkinMapping form = Instance.CurrentSKinMapping.FormSkin;
            ColorMapping color;
            switch (key)
            {
                case "BaseColor":
                    color = form.BaseColor;
                    break;
                case "BorderColor":
                    color = form.BorderColor;
                    break;
                case "InnerBorderColor":
                    color = form.InnerBorderColor;
                    break;
                case "ToolBarBoxTextColor":
                    color = form.ToolBarBoxTextColor;
                    break;
                case "MergerColor":
                    return form.MergerColor;
                default:
                    color = null;
                    break;
            }
            return color == null ? Color.Empty : color.Value;
        }

        /// <summary>
        /// Gives the control the back colour of the skin's content area: the bottom colour of the
        /// panel brush over the base colour (MergerColor), or with isMergerColor false its top
        /// colour. The control follows later skin changes until it is disposed.
        /// </summary>
        public static void SetBackColor(Control control, bool designMode, bool isMergerColor = true)
        {
            ApplyBackColor(control, designMode, isMergerColor);
            if (designMode)
            {
                return;
            }
            SkinChangedEventHandler handler = (sender, e) => ApplyBackColor(control, false, isMergerColor);
            Instance.SkinChanged += handler;
            control.Disposed += (sender, e) => Instance.SkinChanged -= handler;
        }

        private static void ApplyBackColor(Control control, bool designMode, bool isMergerColor)
        {
            FormSkinMapping form = Instance.GetCanUseCurrentSkinMapping(designMode).FormSkin;
            control.BackColor = isMergerColor ? form.MergerColor
                : SkinBrushHelper.GetMergerColor(form.BaseColor.Value, form.PanelSkin.LineBrush.ColorMappings[0].Value);
        }
    }
}
