/*
 * Pairs a ShowState value with a display name. NodalPointControl reads the name only when the
 * state is Custom.
 */
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.HR.Controls
{
    public class ShowStateAndName
    {
        // 属性
        private ShowState _status;
        public ShowState status
        {
            get { return _status; }
            set { _status = value; }
        }
        private string _statusName;
        public string StatusName
        {
            get { return _statusName; }
            set { _statusName = value; }
        }

        public ShowStateAndName()
        {
        }
    }
}
