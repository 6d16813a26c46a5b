namespace Galvinia.Common.Base.Utils
{
    public interface ISequencer
    {
        string Name { get; set; }
        /// <summary>
        /// The current value; GetNext moves it forward.
        /// </summary>
        int SequenceNumber { get; set; }
        /// <summary>
        /// Returns the next number and advances the sequence.
        /// </summary>
        int GetNext();
        /// <summary>
        /// Returns the next sequence number as a string matching the digit pattern.
        /// </summary>
        /// <param name="digitPattern">digit pattern such as "##" or "#####"</param>
        /// <returns>number in string form that matches pattern padded with zeros</returns>
        string GetNextAsString(string digitPattern);
    }
}
