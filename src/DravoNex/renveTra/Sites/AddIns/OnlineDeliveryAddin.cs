/*
 * Defines a site add-in with a toolbar button; the constructor records each new object as the
 * shared instance, and CreateUserControl hands out one PositionResumeTabControl kept in a static
 * field.
 */
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.PositionManagement;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess.AddinItem;
using DravoNex.renveTra.Resources;

namespace DravoNex.renveTra.Sites.AddIns
{
    public class OnlineDeliveryAddin : SiteAddinBase
    {
        private static OnlineDeliveryAddin _instance = null;

        public OnlineDeliveryAddin()
            : base(new topButtonItem(ButtonItemText)
            {
                Text = ButtonItemText,
                ButtonImage = ResourcesReader.ToolBarIcon_应聘简历,
                ButtonType = AddInButtonEnumType.App
            })
        {
            // Every construction overwrites the static field, so the most recently created object
            // becomes Instance.
            _instance = this;
        }

        public static OnlineDeliveryAddin Instance
        {
            get
            {
                // The result of new is discarded here because the constructor itself stores the
                // object in _instance.
                if (_instance == null)
                    new OnlineDeliveryAddin();

                return _instance;
            }
        }

        public override string FormText
        {
            get { return "应聘简历"; }
        }

        internal static readonly string EntityName = typeof(PositionResume).Name;

        public static PositionResumeTabControl _positionResumeControl = null;
      
        public override UserControl CreateUserControl()
        {
            // The field is static and public, so all instances reuse one control, and code
            // elsewhere can replace or preset it.
            if (_positionResumeControl == null)
                _positionResumeControl = new PositionResumeTabControl();

            return _positionResumeControl;
        }

        public const string ButtonItemText = "应聘简历";
    }
}
