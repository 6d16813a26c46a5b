/*
 * Hands out successive integers from a named counter, optionally as zero-padded strings. Each call
 * advances SequenceNumber before reading it.
 */
namespace Galvinia.Common.Base.Utils
{
    public class Sequencer : ISequencer
    {
        private int _sequence;

        public string Name { get; set; }

        public int SequenceNumber
        {
            get
            {
                return _sequence;
            }
            set
            {
                _sequence = value;
            }
        }

        public virtual int GetNext()
        {
            // The counter is increased before it is returned, so a new sequencer starting at 0
            // first yields 1.
            SequenceNumber += 1;
            return SequenceNumber;
        }

        public string GetNextAsString(string digitPattern)
        {
            GetNext();
            // digitPattern sets the minimum width of the "D" format: for "3" and sequence 7, the
            // result is "007".
            return SequenceNumber.ToString("D" + digitPattern);
        }
    }
}
