/*
 * Pairs a row id with a list of PropertiesMapping entries. It is a plain data holder: its
 * properties read and write their backing fields with no checks, so ChildrenResultList stays null
 * until it is assigned.
 */
namespace DravoNex.renveTra.ParseEngine
{
    using System.Collections.Generic;

    public class ChildrenResultMapping
    {
        private int _rowId;

        private List<PropertiesMapping> _childrenResultList;

        public int RowId
        {
            get
            {
                return this._rowId;
            }
            set
            {
                this._rowId = value;
            }
        }

        public List<PropertiesMapping> ChildrenResultList
        {
            get
            {
                return this._childrenResultList;
            }
            set
            {
                this._childrenResultList = value;
            }
        }
    }
}
