/*
 * Picks the message table matching a culture from a list and caches it, so repeated lookups for
 * the same culture name skip the search. GetString resolves the table first and then asks it for
 * the key.
 */
using System; 
using System.Collections.Generic; 
using System.Globalization;

namespace IxreVio
{
  [Serializable()] 
  public class WinMasterResourceManager
  {
    List<LanguageResource> languageResources;
    LanguageResource activeLangResource;
    
    public WinMasterResourceManager()
    {
          activeLangResource = null;
          languageResources = new List<LanguageResource>();
    }

    public string GetString(string key, CultureInfo currentCulture)
    {
      CheckCurrentLanguageResource(currentCulture);

      return activeLangResource.GetString(key);
    }

    /// <summary>
    /// Replacing the list does not clear the cached table, which stays in use until a different
    /// culture name is requested.
    /// </summary>
    public List<LanguageResource> LanguageResources
        {get{return languageResources;}
         set{languageResources = value;}}
    
    /// <summary>
    /// Search order: exact culture name, then same two-letter language, then English; each loop
    /// keeps its last match. For fr-CA with fr-FR and en-US loaded, the first pass fails and the
    /// second picks fr-FR.
    /// </summary>
    void CheckCurrentLanguageResource(CultureInfo currentCulture)
    {
      bool switchResource = false;

      //Check cases where we switch language 
      if(activeLangResource == null)
        switchResource = true;
      else if(activeLangResource.Culture.Name != currentCulture.Name)
        switchResource = true;

      if(switchResource == true)
      {
        activeLangResource = null;

        foreach(LanguageResource langResource in this.languageResources)
        {
          if(langResource.Culture.Name == currentCulture.Name)
            activeLangResource = langResource;
        }

        if(activeLangResource == null)
        {
          foreach(LanguageResource langResource in this.languageResources)
          {
            if(langResource.Culture.TwoLetterISOLanguageName == currentCulture.TwoLetterISOLanguageName)
              activeLangResource = langResource;
          }
        }

        if(activeLangResource == null)
        {
          foreach(LanguageResource langResource in this.languageResources)
          {
            if(langResource.Culture.TwoLetterISOLanguageName == "en")
              activeLangResource = langResource;
          }
        }

        if(activeLangResource == null)
            throw new ApplicationException("No default language resources found");
        }
    }
}
}
