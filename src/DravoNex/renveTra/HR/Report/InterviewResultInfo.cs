/*
 * Holds one row of interview result figures: a name, a rate and a count, each kept in a private
 * field that its property reads and writes directly with no checks.
 */
namespace DravoNex.renveTra.HR.Report
{
    using System.Runtime.CompilerServices;

    public class InterviewResultInfo
    {
        /// <summary>
        /// Until set, the name stays null and the rate and count stay 0, the defaults of their
        /// types.
        /// </summary>
        private string name;
        private decimal statusRate;
        private int count;

        public string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.name = value;
            }
        }

        public decimal StatusRate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.statusRate;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.statusRate = value;
            }
        }

        public int Count
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.count;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.count = value;
            }
        }
    }
}
