/*
 * Builds a small database in memory, writes it to a file with BinaryFormatter and reads it back.
 * The database holds one distributor with English and French strings and one platform with two
 * products. It then prints three things from the loaded copy: the products kept for distributor
 * D1, the "Start" string for Canadian French, and the first parameter's setting with its unit
 * label.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using IxreVio;

class Program
{
  static void Main()
  {
    LanguageResource english = new LanguageResource(new CultureInfo("en-GB"));
    english.SaveString("Start", "Start");
    LanguageResource french = new LanguageResource(new CultureInfo("fr-FR"));
    french.SaveString("Start", "Démarrer");
    DistributorRecord distributor = new DistributorRecord();
    distributor.DistributorCode = "D1";
    distributor.LanguageResourceManager = new WinMasterResourceManager();
    distributor.LanguageResourceManager.LanguageResources.Add(english);
    distributor.LanguageResourceManager.LanguageResources.Add(french);

    ParameterRecord parameter = new ParameterRecord();
    parameter.Name = "Current Limit";
    parameter.Setting = 350;
    parameter.Units = ParamUnits.PERCENTAGE_FLC;
    ParamGroupRecord group = new ParamGroupRecord("Primary", "1.0");
    group.ParameterList = new ParameterRecord[] { parameter };
    ParameterSet set = new ParameterSet("Standard", 1);
    set.ParameterGroups = new ParamGroupRecord[] { group };
    ProductRecord starter = new ProductRecord("D1", "Soft Starter", 1);
    starter.ParameterSets = new List<ParameterSet> { set };
    starter.ModelRecords = new ModelRecord[] { new ModelRecord("M23") };
    PlatformRecord platform = new PlatformRecord("Starters");
    // The second product belongs to D2, so the extraction below has a product to leave out.
    platform.ProductList = new ProductRecord[] { starter, new ProductRecord("D2", "Other Starter", 2) };

    ixreVio database = new ixreVio();
    database.Distributors = new ArrayList { distributor };
    database.Platforms = new ArrayList { platform };

    // File.Create replaces any earlier file at this path, so repeated runs start fresh.
    string path = Path.Combine(Path.GetTempPath(), "example.ixrevio");
    BinaryFormatter formatter = new BinaryFormatter();
    using (FileStream file = File.Create(path))
      formatter.Serialize(file, database);
    using (FileStream file = File.OpenRead(path))
      database = (ixreVio)formatter.Deserialize(file);

    // Passing a distributor code builds a new platform holding only that distributor's products,
    // which the tests show are deep copies in their original order. "Other Starter" (D2) is
    // therefore not printed.
    PlatformRecord extracted = new PlatformRecord((PlatformRecord)database.Platforms[0], "D1");
    foreach (ProductRecord product in extracted.ProductList)
      Console.WriteLine("Product for D1: " + product.ProductName);
    WinMasterResourceManager resources = ((DistributorRecord)database.Distributors[0]).LanguageResourceManager;
    // No resource exists for fr-CA. The lookup falls back to the French resource with the same
    // language, so this prints "Démarrer".
    Console.WriteLine("Start in fr-CA: " + resources.GetString("Start", new CultureInfo("fr-CA")));
    ParameterRecord loaded = extracted.ProductList[0].ParameterSets[0].ParameterGroups[0].ParameterList[0];
    // Units stores an index into UnitText. PERCENTAGE_FLC gives the line "Current Limit: 350 %
    // FLC".
    Console.WriteLine(loaded.Name + ": " + loaded.Setting + " " + ParamUnits.UnitText[loaded.Units]);
  }
}
