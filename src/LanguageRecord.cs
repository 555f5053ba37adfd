/*
 * Pairs a culture with a list of distributor strings; the copy constructor builds a fresh list so
 * the copy shares none with the source.
 */
using System;
using System.Collections.Generic; 
using System.Globalization; 

namespace IxreVio
{
  [Serializable()] 
  public class LanguageRecord
  {
        CultureInfo languageCulture;
        List<string> distributors;

        public LanguageRecord(LanguageRecord obj)
        {
          // Rebuilds the culture from its name, not reusing the source instance.
          languageCulture = new CultureInfo(obj.LanguageCulture.Name);
          distributors = new List<string>();

          // A null source list yields an empty list.
          foreach(string distributor in obj.Distributors ?? new List<string>())
          {
            distributors.Add(distributor);
          }        
        }

        /// <summary>
        /// Leaves Distributors null until set.
        /// </summary>
        public LanguageRecord(CultureInfo culture)
        {
          languageCulture = culture;
        }

        public CultureInfo LanguageCulture
        {get{return languageCulture;}
         set{languageCulture = value;}}

        public List<string> Distributors
        {get{return distributors;}
         set{distributors = value;}}

  }
}
