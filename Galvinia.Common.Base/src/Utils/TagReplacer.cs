namespace Galvinia.Common.Base.Utils
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;

    using Galvinia.Common.Base.Exceptions;

    /// <summary>
    /// An exception for the tag replacement system.
    /// </summary>
    public class TagReplacementException : GalviniaBaseException
    {
        public TagReplacementException()
            : base()
        { }

        public TagReplacementException(string message)
            : base(message)
        { }

        public TagReplacementException(string message, Exception inner)
            : base(message, inner)
        { }
    }

    /// <summary>
    /// Class that handles the tag replacement logic
    /// </summary>
    public static class TagReplacer
    {
        /// <summary>
        /// Performs the string replacement logic.
        /// </summary>
        /// <param name="taggable">The taggable.</param>
        /// <param name="inputString">The input string.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <returns></returns>
        public static string Replace(this ICustomTaggable taggable, string inputString, string defaultValue)
        {
             string returnValue = Replace(inputString, taggable);

             // defaultValue is used only when inputString is null, because that is the only case
             // in which Replace returns null.
             return returnValue ?? defaultValue;
        }
            
        /// <summary>
        /// Replaces the specified input string.
        /// </summary>
        /// <param name="inputString">The input string.</param>
        /// <param name="taggable">The custom taggable item.</param>
        /// <returns></returns>
        public static string Replace(string inputString, ICustomTaggable taggable)
        {
            var updatedComponentTag = inputString;
            // A null input returns null before taggable is touched. Any other input needs a
            // non-null taggable.
            if (updatedComponentTag == null)
            {
                return updatedComponentTag;
            }

            // Replacements are applied in enumeration order to the running result, so a value that
            // contains a later key is replaced again. string.Replace is ordinal and
            // case-sensitive.
            foreach (var tagReplacement in taggable.Replacements)
            {
                // Simple string replacement.
                updatedComponentTag = updatedComponentTag.Replace(tagReplacement.Key, tagReplacement.Value);
            }

            // Collect messages for tags still left in the string
            var badTagMessages = new List<string>();
            foreach (var tag in AllTags.Values)
            {
                if (updatedComponentTag.IndexOf(tag) != -1)
                {
                    badTagMessages.Add("Exception: Tag " + tag + " is not valid for this object type.");
                }
            }

            return updatedComponentTag;
        }

        /// <summary>
        /// Replaces the specified input string.
        /// </summary>
        /// <param name="customTags">The custom tags.</param>
        /// <param name="inputString">The input string.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <param name="defaultTagField">The default tag field.</param>
        /// <param name="itemGuid">The item unique id.</param>
        /// <returns></returns>
        public static string Replace(this ICustomTaggable customTags, string inputString, string defaultValue, e_DefaultTagField defaultTagField, Guid itemGuid)
        {
            // Taggables without ICustomSequence get the plain replacement, which returns null for
            // a null input instead of the empty string returned below.
            var customSequence = customTags as ICustomSequence;
            if (customSequence == null)
            {
                return Replace(inputString, customTags);
            }

            var updatedComponentTag = inputString;
            if (updatedComponentTag == null)
            {
                // A null input gives an empty string here, unlike the other Replace overloads,
                // which return null.
                return string.Empty;
            }

            // The pattern needs non-space text directly before "Serial - " and captures the digits
            // after it. "[Serial - 3 digits]" gives "3", while "[Segment - 1 digit]" does not
            // match.
            var segmentSerialTextRegEx = new Regex(@"\S+Serial - (?<digits>[0-9]*) digit*", RegexOptions.Compiled);

            var serialNumberString = string.Empty;
            foreach (var tagReplacement in customTags.Replacements)
            {
                // Do some fancy logic to fit the multiple digit style
                var digitSearchResults = segmentSerialTextRegEx.Match(tagReplacement.Key).Groups["digits"];
                // For serial keys, the replacement text comes from a sequence, never from the
                // key's Value. The counter advances only when the input contains the key.
                if (digitSearchResults.Success)
                {
                    // Only replace if there was a valid serial number. For example "Extra [Serial - 3 digits]" will not be detected as containing a serial number.
                    if (inputString.Contains(tagReplacement.Key))
                    {
                        // Find the matching sequence for our serial number, and assign it to our component tag.
                        List<SequenceTag> sequence = null;

                        // The lookup key is the whole input string, while GetNextCustomSequence
                        // stores sequences under defaultTagField.ToString(). An existing list
                        // continues its first sequencer, and First throws if that list is empty.
                        if (customSequence.ComponentTagSequences.TryGetValue(inputString, out sequence))
                        {
                            // There is already a custom sequence?
                            serialNumberString = sequence.First().Sequencer.GetNextAsString(digitSearchResults.Value);
                        }
                        else  // Grab the node and get the serial number.
                        {
                            // Group.ToString returns the captured digits, so 7 with "3" gives
                            // "007". Longer numbers are not cut to the digit count.
                            serialNumberString = GetNextCustomSequence(customSequence, defaultTagField, itemGuid).ToString("D" + digitSearchResults);
                        }

                        // Every occurrence of the key gets the same serial, so one call advances
                        // each matching serial key once.
                        updatedComponentTag = updatedComponentTag.Replace(tagReplacement.Key, serialNumberString);
                    }
                }
                else
                {
                    // Simple string replacement.
                    updatedComponentTag = updatedComponentTag.Replace(tagReplacement.Key, tagReplacement.Value);
                }
            }

            // Collect messages for tags still left in the string
            var badTagMessages = new List<string>();
            foreach (var tag in AllTags.Values)
            {
                if (updatedComponentTag.IndexOf(tag) != -1)
                {
                    badTagMessages.Add("Exception: Tag " + tag + " is not valid for this object type.");
                }
            }

            return updatedComponentTag;
        }

        /// <summary>
        /// Gets the next custom sequence.
        /// </summary>
        /// <param name="customSequence">The custom sequence.</param>
        /// <param name="defaultTagField">The default tag field.</param>
        /// <param name="itemGuid">The unique item id.</param>
        /// <returns></returns>
        private static int GetNextCustomSequence(ICustomSequence customSequence, e_DefaultTagField defaultTagField, Guid itemGuid)
        {
            // With a null customSequence the result stays 0, which still formats as zeros, such as
            // "000".
            int currSegSerialSequence = 0;
            if (customSequence != null)
            {
                // Find out if there's already a sequence, add one if not.
                customSequence.IntializeSequences(itemGuid);
                List<SequenceTag> segmentSerialSequences = null;
                SequenceTag segmentSerialTagToUpdate = null;

                // Find the sequences in the list.
                if (customSequence.ComponentTagSequences.ContainsKey(defaultTagField.ToString()))
                {
                    // Try to find our specific tag.
                    segmentSerialSequences = customSequence.ComponentTagSequences[defaultTagField.ToString()];
                    // If the field's list has no tag with this item's ID, nothing is added and the
                    // result stays 0.
                    segmentSerialTagToUpdate = segmentSerialSequences.FirstOrDefault(t => t.ID == itemGuid);
                }
                else // First time around, so create the list and the sequence.
                {
                    // The first call for a field creates a Sequencer at 0, so the first serial it
                    // hands out is 1.
                    segmentSerialTagToUpdate = new SequenceTag() { ID = itemGuid, Sequencer = new Sequencer() };
                    segmentSerialSequences = new List<SequenceTag> { segmentSerialTagToUpdate };
                    customSequence.ComponentTagSequences.Add(defaultTagField.ToString(), segmentSerialSequences);
                }

                // Store the currentSegSerialSequence so we can apply the correct amount of 0 padding later..
                if (segmentSerialTagToUpdate != null)
                {
                    // GetNext increments before returning, so the returned value is already used
                    // up.
                    currSegSerialSequence = segmentSerialTagToUpdate.Sequencer.GetNext();
                }
            }

            return currSegSerialSequence;
        }

        #region Constants

        /// <summary>
        /// List of all tags
        /// </summary>
        public static Dictionary<e_TagString, string> AllTags = new Dictionary<e_TagString, string>
        {
            // Identity
            {e_TagString.ProjectNum            , "[Project #]"},
            {e_TagString.SheetNum              , "[Sheet #]"},

            // References.
            {e_TagString.CircuitReference      , "[Circuit Reference]"},
            {e_TagString.ConnectionReference   , "[Connection Reference]"},
            {e_TagString.SegmentReference      , "[Segment Reference]"},

            {e_TagString.Voltage               , "[Voltage]"},

            {e_TagString.PanelNum              , "[Panel #]"},            
			{e_TagString.CircuitBreakerNum     , "[Circuit Breaker #]"},

            {e_TagString.ControlPointNum       , "[Control Point #]"},
            
            {e_TagString.Module                ,  "[Module]"},
            {e_TagString.WorkPackage           ,  "[Work Package]"},
            {e_TagString.Area                  ,  "[Area]"},
            {e_TagString.CustomerLineNum       ,  "[Customer Line #]"},
            
            //Segment Serials
            {e_TagString.SegmentNum1           , "[Segment - 1 digit]"},
            {e_TagString.SegmentNum2           , "[Segment - 2 digits]"},
            {e_TagString.Serial1               , "[Serial - 1 digit]"},
            {e_TagString.Serial02              , "[Serial - 2 digits]"},
            {e_TagString.Serial003             , "[Serial - 3 digits]"},
            {e_TagString.Serial0004            , "[Serial - 4 digits]"}
        };

        #endregion
    }
}
