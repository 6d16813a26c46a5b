using System;

namespace Galvinia.Common.Base.Utils
{
   /// <summary>
   /// Joins values into comma-separated text and splits it back. No escaping is done, so a value
   /// whose text contains a comma will not round-trip.
   /// </summary>
   public static class TypeArrayConverter
   {
      /// <summary>
      /// ToString uses the invariant culture, so a double such as 1.5 is written as "1.5", which
      /// FromString then reads back as one item.
      /// </summary>
      public static string ToString<T>(T[] Values)
      {
         string sValues = string.Empty;

         foreach (T value in Values)
         {
            sValues += Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture) + ",";
         }

         if (sValues.Length > 0)
         {
            sValues = sValues.Remove(sValues.Length - 1, 1);    // Remove last comma
         }
        
         return sValues;
      }

      public static T[] FromString<T>(string Values)
      {

         // An empty input yields no elements, as ToString writes an empty array.
         string[] taskParams = Values.Length == 0 ? new string[0] : Values.Split(',');
         int numParams = taskParams.Length;
         int index = 0;

         T[] taskValues = new T[numParams];

         foreach (string taskParam in taskParams)
         {
            T taskValue = (T)Convert.ChangeType(taskParam, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
            taskValues[index] = taskValue;
            index++;
         }

         return taskValues;
      }
   }
     
} // end namespace Galvinia.Common.Base.Utils
