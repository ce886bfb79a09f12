/*
 * Defines a site add-in that puts a "收藏夹" app button on the toolbar and shows a resume-favorites
 * control. The constructor records itself in a static field, and Instance builds one only when
 * none exists yet. CreateUserControl makes the control once and reuses it afterwards.
 */
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.ResumeManagement;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess.AddinItem;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.Sites.AddIns
{
    public class OnlineFavoriteAddin : SiteAddinBase
    {
        private static OnlineFavoriteAddin _instance = null;

        /// <summary>
        /// Every construction overwrites _instance, so Instance returns the most recently built
        /// add-in, not necessarily the first.
        /// </summary>
        public OnlineFavoriteAddin()
            : base(new topButtonItem(ButtonItemText)
            {
                Text = ButtonItemText,
                ButtonImage = ResourcesReader.ToolBarIcon_收藏夹,
                ButtonType = AddInButtonEnumType.App
            })
        {
            _instance = this;
        }

        public static OnlineFavoriteAddin Instance
        {
            get
            {
                // The constructor assigns _instance itself, so the new object needs no local
                // variable here.
                if (_instance == null)
                    new OnlineFavoriteAddin();

                return _instance;
            }
        }

        public override string FormText
        {
            get { return "收藏夹"; }
        }

        internal static readonly string EntityName = typeof(ResumeFavorite).Name;

        /// <summary>
        /// Static, so one control is shared by every instance of this add-in.
        /// </summary>
        public static ResumeFavoriteUserControl _resumeFavoriteUserControl = null;
      
        /// <summary>
        /// Creates the control on the first call and returns that same control on every later call.
        /// </summary>
        public override UserControl CreateUserControl()
        {
            if (_resumeFavoriteUserControl == null)
                _resumeFavoriteUserControl = new  ResumeFavoriteUserControl();

            return _resumeFavoriteUserControl;
        }

        /// <summary>
        /// Being const, it can be used in the base-constructor call before any instance exists.
        /// </summary>
        public const string ButtonItemText = "收藏夹";
    }
}
