/*
 * Exposes one main local-talent item, created in the constructor. Its click handler receives a
 * sort id and passes it to SelectSortBySortId on the first TalentControl among the direct children
 * of the item's NeedOperatorMainControl, when that is a ContainerUc. A match also clears
 * IsRaiseClickEvent; with no match, nothing happens. Refresh delegates to the item's own Refresh.
 */
using DravoNex.renveTra.AddinAccess.AddinItem;
using DravoNex.renveTra.AddinAccess.Controls;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.HR.TalentMgn.Talent;
using System.Windows.Forms;

namespace DravoNex.renveTra.HR.Addins
{
    public class TalentSortGuide : IAddinSetting.IMainLocalTalentSetting
    {
        private IResumeSortRepository resumePartRepository;

        private MainLocalTalentItem _localTalentItem;

        public TalentSortGuide()
        {
            _localTalentItem = new MainLocalTalentItem("本地人才库");
            // Click is assigned, not subscribed with +=, so this handler replaces any earlier one.
            // It reads the item through LocalTalent, which returns this same _localTalentItem
            // instance.
            _localTalentItem.Click = (e) =>
            {
                if (LocalTalent.NeedOperatorMainControl != null
                    && LocalTalent.NeedOperatorMainControl is ContainerUc)
                {
                    var containerUc = LocalTalent.NeedOperatorMainControl as ContainerUc;
                    foreach (var item in containerUc.Controls)
                    {
                        if (item is TalentControl)
                        {
                            (item as TalentControl).SelectSortBySortId(e);
                            LocalTalent.IsRaiseClickEvent = false;
                            break;
                        }
                    }
                }
            };
        }

        public MainLocalTalentItem LocalTalent
        {
            get
            {
                return _localTalentItem;
            }
        }

        public void Refresh()
        {
            _localTalentItem.Refresh();
        }
    }
}
