/*
 * Binds a parameter name and a list of name variations to a parameter ID fixed at construction.
 */
using System; 
using System.Collections.Generic; 

namespace IxreVio
{
  [Serializable()] 
  public class ParameterTextRecord
  {
        string parameterName;
        List<string> nameVariations;
        RegisteredParameterID parameterID;

        public ParameterTextRecord(string name, RegisteredParameterID paramID)
        {
          parameterName = name;
          parameterID = paramID;
        }

        public string ParameterName 
        {get{return parameterName;} 
         set{parameterName = value;}}

        /// <summary>
        /// Null until assigned; the constructor does not create the list.
        /// </summary>
        public List<string> NameVariations
        {get{return nameVariations;} 
         set{nameVariations = value;}}
        
        /// <summary>
        /// Read-only, so the ID can't change after construction.
        /// </summary>
        public RegisteredParameterID ParameterID
        {get{return parameterID;}}

  }
}
