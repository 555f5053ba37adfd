/*
 * Holds the definition and current setting of one parameter: identity, range, default, units code,
 * display multiplier and decimals, option texts with their translations, and visibility flags. The
 * copy constructor gives the copy its own translation lists, while the parameterless constructor
 * leaves every field at its default.
 */
using System;
using System.Collections.Generic;

namespace IxreVio
{
    [Serializable]
    public class ParameterRecord
    {
        public string Name;

        private List<string> nameTranslations;

        public string Number;

        public string MasterRefNum;

        public string Description;

        public int Minimum;

        public int Maximum;

        public int Default;

        public int MasterOptionTextIndex;

        public int Units;

        public int Setting;

        public double Multiplier;

        public int DisplayDP;

        public string[] TextOptions;

        /// <summary>
        /// A list of string lists; the copy constructor clones both levels, so edits to a copy's
        /// inner lists do not reach the source.
        /// </summary>
        private List<List<string>> textOptionTranslations;

        public bool Hidden;

        public bool BasicMenu;

        public List<string> NameTranslations
        {
            get
            {
                return nameTranslations;
            }
            set
            {
                nameTranslations = value;
            }
        }

        public List<List<string>> TextOptionTranslations
        {
            get
            {
                return textOptionTranslations;
            }
            set
            {
                textOptionTranslations = value;
            }
        }

        public ParameterRecord(ParameterRecord obj)
        {
            Name = obj.Name;
            Number = obj.Number;
            Minimum = obj.Minimum;
            Maximum = obj.Maximum;
            Default = obj.Default;
            MasterOptionTextIndex = obj.MasterOptionTextIndex;
            Setting = obj.Setting;
            Units = obj.Units;
            Multiplier = obj.Multiplier;
            DisplayDP = obj.DisplayDP;
            MasterRefNum = obj.MasterRefNum;
            // Only the array reference is copied, so copy and source share one TextOptions array
            // and changing an element through one shows in the other.
            TextOptions = obj.TextOptions;
            Description = obj.Description;
            BasicMenu = obj.BasicMenu;
            Hidden = obj.Hidden;
            // NameTranslations is copied into a new list only when present; a null source list
            // leaves the copy's list null too.
            if (obj.NameTranslations != null)
            {
                nameTranslations = new List<string>();
                foreach (string item in obj.NameTranslations)
                {
                    nameTranslations.Add(item);
                }
            }
            // Returning early when there are no option translations leaves the copy's
            // textOptionTranslations null, matching the source.
            if (obj.TextOptionTranslations == null)
            {
                return;
            }
            textOptionTranslations = new List<List<string>>();
            foreach (List<string> textOptionTranslation in obj.TextOptionTranslations)
            {
                List<string> optionTranslations = new List<string>();
                foreach (string str in textOptionTranslation)
                {
                    optionTranslations.Add(str);
                }
                textOptionTranslations.Add(optionTranslations);
            }
        }

        public ParameterRecord()
        {
        }
    }
}
