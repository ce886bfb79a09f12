/*
 * Top-toolbar add-in for the 职位管理 button that hosts a position management control. The control
 * lives in a static field shared by all instances: CreateUserControl builds it once and loads its
 * data, and Publish works on that same control.
 */
using System;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AddinAccess.AddinItem;
using DravoNex.renveTra.PositionManagement;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.Resources;

namespace DravoNex.renveTra.Sites.AddIns
{
    public partial class JobPublicationAddin : SiteAddinBase
    {
        private static JobPublicationAddin _JobPublicationAddin = null;
        private static PositionManagerControl _positionManagerControl = null;

        internal static readonly string strButtonTag = "Csu_Native_Job_Publication0";
        public const string ButtonItemText = "职位管理";

        public JobPublicationAddin()
            : base(new topButtonItem(ButtonItemText)
            {
                Text = ButtonItemText,
                ButtonImage = ResourcesReader.ToolBarIcon_本地职位管理,
                ButtonType = AddInButtonEnumType.App
            })
        {
            // Storing itself here is what lets Instance build the add-in on its first read.
            _JobPublicationAddin = this;
        }

        public static JobPublicationAddin Instance
        {
            get
            {
                if (_JobPublicationAddin == null)
                    new JobPublicationAddin();
                return _JobPublicationAddin;
            }
        }

        public override String FormText
        {
            get { return "职位管理"; }
        }


        public override UserControl CreateUserControl()
        {
            // Data is loaded only when the control is first created; later calls return it as it
            // is.
            if (_positionManagerControl == null)
            {
                _positionManagerControl = new PositionManagerControl();
                _positionManagerControl.LoadData();
            }
            return _positionManagerControl;
        }

        /// <summary>
        /// Expects CreateUserControl to have run, since only it assigns _positionManagerControl;
        /// the data is reloaded before the given codes are published.
        /// </summary>
        public void Publish(string codes)
        {
            _positionManagerControl.LoadData();
            _positionManagerControl.PublicationLocal(codes);
        }
    }
}
