/*
 * Stores one culture's messages in a table keyed by string and returns them by key, throwing when
 * a key has no message.
 */
using System;
using System.Collections; 
using System.Globalization; 

namespace IxreVio
{
  [Serializable()] 
  public class LanguageResource
  {

    CultureInfo cultureInfo;
    Hashtable messageTable;

    public LanguageResource(CultureInfo culture)
    {
      cultureInfo = culture;
      messageTable = new Hashtable();
    }

    public CultureInfo Culture
    {get{return cultureInfo;}}

    public void SaveString(string key, string str)
    {
      // Hashtable.Add throws on a duplicate or null key, so each key can be saved once.
      messageTable.Add(key, str);

    }

    public string GetString(string key)
    {
      if(messageTable[key] == null)
      {
        throw new ApplicationException("Resource message not found for key " + key);
      }

      return (string)messageTable[key];
    }

    public Hashtable MessageTable
    {get{return messageTable;}}

  }
}
