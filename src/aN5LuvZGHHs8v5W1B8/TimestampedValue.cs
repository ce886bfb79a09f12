// Stand-in for the protector runtime's pair type that Timestamps.TimestampIndexList holds (its class is missing):
// a timestamp with a value; folaUqeSj9 gives the timestamp.
namespace aN5LuvZGHHs8v5W1B8
{
    internal class TimestampedValue<TStamp, TValue>
    {
        private readonly TStamp stamp;
        private readonly TValue value;

        public TimestampedValue(TStamp stamp, TValue value)
        {
            this.stamp = stamp;
            this.value = value;
        }

        public TStamp folaUqeSj9()
        {
            return stamp;
        }

        public TValue Value
        {
            get { return value; }
        }
    }
}
