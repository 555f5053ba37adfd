/*
 * xUnit tests for the IxreVio records. They check that a whole database survives a BinaryFormatter
 * round trip, and that extracting one distributor's products and the copy constructors give
 * independent deep copies. They also check the order in which strings are looked up by culture,
 * the byte conversions for images and icons, and the unit label table. Three shared helpers build
 * the inputs: PngImage, Resources and Product.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

namespace IxreVio.Tests
{
  public class JobTests
  {
    /// <summary>
    /// Draws a 3x2 bitmap with a single coloured pixel at (1,1). It encodes the bitmap as PNG and
    /// decodes it with Utility.ByteArrayToImage, so the image is one the library produced from
    /// bytes. Tests read pixel (1,1) to tell images apart by colour.
    /// </summary>
    static Image PngImage(Color colour)
    {
      Bitmap bitmap = new Bitmap(3, 2);
      bitmap.SetPixel(1, 1, colour);
      MemoryStream stream = new MemoryStream();
      bitmap.Save(stream, ImageFormat.Png);
      return Utility.ByteArrayToImage(stream.ToArray());
    }

    /// <summary>
    /// Each culture name gets one resource whose "Start" string is "Start " plus that name, so a
    /// lookup result shows which resource answered. Resources are added in argument order, so the
    /// first name becomes LanguageResources[0].
    /// </summary>
    static WinMasterResourceManager Resources(params string[] cultures)
    {
      WinMasterResourceManager manager = new WinMasterResourceManager();
      foreach (string name in cultures)
      {
        LanguageResource resource = new LanguageResource(new CultureInfo(name));
        resource.SaveString("Start", "Start " + name);
        manager.LanguageResources.Add(resource);
      }
      return manager;
    }

    /// <summary>
    /// Builds the full chain from product to parameter set, group and parameter, with Setting 350
    /// and one name translation. Only the distributor code and product name vary, which lets tests
    /// compare products by name and check the parameter for unwanted sharing.
    /// </summary>
    static ProductRecord Product(string code, string name)
    {
      ParameterRecord parameter = new ParameterRecord();
      parameter.Name = "Current Limit";
      parameter.Units = ParamUnits.PERCENTAGE_FLC;
      parameter.Setting = 350;
      parameter.NameTranslations = new List<string> { "Current Limit" };
      ParamGroupRecord group = new ParamGroupRecord("Primary", "1.0");
      group.ParameterList = new ParameterRecord[] { parameter };
      ParameterSet set = new ParameterSet("Standard", 1);
      set.ParameterGroups = new ParamGroupRecord[] { group };
      ProductRecord product = new ProductRecord(code, name, 7);
      product.ParameterSets = new List<ParameterSet> { set };
      product.ModelRecords = new ModelRecord[] { new ModelRecord("M23") };
      product.ProductImage = PngImage(Color.Red);
      return product;
    }

    /// <summary>
    /// Fills every kind of member the tests care about: images, a font, a colour, cultures, raw
    /// bytes, resources, a serial protocol, trips and registered parameters. One BinaryFormatter
    /// round trip must then keep every value.
    /// </summary>
    [Fact]
    public void WholeDatabaseSurvivesSaveAndLoad()
    {
      StarterPanelRecord panel = new StarterPanelRecord();
      panel.StartButton = new PanelImageRecord();
      panel.StartButton.DefaultImage = PngImage(Color.Green);
      panel.LabelFont = new Font(FontFamily.GenericSansSerif, 9.5f);
      DistributorRecord distributor = new DistributorRecord();
      distributor.DistributorCode = "D1";
      distributor.SplashImage = PngImage(Color.Blue);
      distributor.FormLinkTextColour = Color.Orange;
      distributor.StarterPanel = panel;
      distributor.SupportedCultures = new List<CultureInfo> { new CultureInfo("de-DE") };
      distributor.IconBytes = new byte[] { 1, 2, 3 };
      distributor.LanguageResourceManager = Resources("en-GB", "de-DE");

      RegisterFunctionRecord function = new RegisterFunctionRecord();
      function.FunctionName = "Run";
      ProtocolRegisterRecord register = new ProtocolRegisterRecord();
      register.RegisterFunctions = new List<RegisterFunctionRecord> { function };
      SerialProtocolRecord protocol = new SerialProtocolRecord();
      protocol.Registers = new List<ProtocolRegisterRecord> { register };
      ProductRecord product = Product("D1", "Soft Starter");
      product.ParameterSets[0].SerialProtocol = protocol;
      product.TripList = new List<TripRecord> { new TripRecord("Overload", 4) };
      product.RegisteredParameters = new List<RegisteredParameter> { new RegisteredParameter() };
      product.RegisteredParameters[0].ParameterID = RegisteredParameterID.CurrentLimit;
      PlatformRecord platform = new PlatformRecord("Platform");
      platform.ProductList = new ProductRecord[] { product };

      ixreVio database = new ixreVio();
      database.Distributors = new ArrayList { distributor };
      database.Platforms = new ArrayList { platform };
      database.LanguageList = new List<LanguageRecord> { new LanguageRecord(new CultureInfo("de-DE")) };
      database.RegisteredParamNames = new List<ParameterTextRecord> { new ParameterTextRecord("Start Time", RegisteredParameterID.StartTime) };

      BinaryFormatter formatter = new BinaryFormatter();
      MemoryStream stream = new MemoryStream();
      formatter.Serialize(stream, database);
      // Without rewinding, Deserialize would start reading at the end of what was just written.
      stream.Position = 0;
      ixreVio loaded = (ixreVio)formatter.Deserialize(stream);

      DistributorRecord d = (DistributorRecord)loaded.Distributors[0];
      Assert.Equal(Color.Blue.ToArgb(), ((Bitmap)d.SplashImage).GetPixel(1, 1).ToArgb());
      Assert.Equal(Color.Orange.ToArgb(), d.FormLinkTextColour.ToArgb());
      Assert.Equal(9.5f, d.StarterPanel.LabelFont.Size);
      Assert.Equal(Color.Green.ToArgb(), ((Bitmap)d.StarterPanel.StartButton.DefaultImage).GetPixel(1, 1).ToArgb());
      Assert.Equal("de-DE", d.SupportedCultures[0].Name);
      Assert.Equal(new byte[] { 1, 2, 3 }, d.IconBytes);
      // de-AT has no resource of its own, so this also checks that the loaded manager still falls
      // back by language to de-DE.
      Assert.Equal("Start de-DE", d.LanguageResourceManager.GetString("Start", new CultureInfo("de-AT")));
      ProductRecord p = ((PlatformRecord)loaded.Platforms[0]).ProductList[0];
      Assert.Equal(350, p.ParameterSets[0].ParameterGroups[0].ParameterList[0].Setting);
      Assert.Equal("M23", p.ModelRecords[0].ModelName);
      Assert.Equal(4, p.TripList[0].TripCode);
      Assert.Equal(RegisteredParameterID.CurrentLimit, p.RegisteredParameters[0].ParameterID);
      Assert.Equal("Run", p.ParameterSets[0].SerialProtocol.Registers[0].RegisterFunctions[0].FunctionName);
      Assert.Equal("de-DE", loaded.LanguageList[0].LanguageCulture.Name);
      Assert.Equal(RegisteredParameterID.StartTime, loaded.RegisteredParamNames[0].ParameterID);
    }

    /// <summary>
    /// Two of the three products carry D1. Extraction is expected to keep A and C in that order,
    /// and a code that matches nothing gives an empty array.
    /// </summary>
    [Fact]
    public void ExtractingADistributorKeepsDeepCopiesOfItsProductsOnly()
    {
      PlatformRecord platform = new PlatformRecord("Platform");
      platform.ProductList = new ProductRecord[] { Product("D1", "A"), Product("D2", "B"), Product("D1", "C") };

      PlatformRecord extracted = new PlatformRecord(platform, "D1");

      Assert.Equal(new[] { "A", "C" }, Array.ConvertAll(extracted.ProductList, p => p.ProductName));
      ParameterRecord copy = extracted.ProductList[0].ParameterSets[0].ParameterGroups[0].ParameterList[0];
      // Changes to the extracted parameter must not reach the source. This shows that nested
      // records and their lists are copied, not shared.
      copy.Setting = 100;
      copy.NameTranslations[0] = "Strombegrenzung";
      ParameterRecord source = platform.ProductList[0].ParameterSets[0].ParameterGroups[0].ParameterList[0];
      Assert.Equal(350, source.Setting);
      Assert.Equal("Current Limit", source.NameTranslations[0]);
      Bitmap image = (Bitmap)extracted.ProductList[0].ProductImage;
      // The image must be a new object that still holds the same pixels.
      Assert.NotSame(platform.ProductList[0].ProductImage, image);
      Assert.Equal(Color.Red.ToArgb(), image.GetPixel(1, 1).ToArgb());
      Assert.Empty(new PlatformRecord(platform, "D9").ProductList);
    }

    /// <summary>
    /// The LanguageRecord copy gets its own CultureInfo and its own distributor list. The
    /// ParamGroupRecord copy is expected to start with an empty parameter list and a null
    /// ModelRecordPtr, even though the source group was built from model records.
    /// </summary>
    [Fact]
    public void CopiesForEditingShareNothingWithTheSource()
    {
      LanguageRecord language = new LanguageRecord(new CultureInfo("fr-FR"));
      language.Distributors = new List<string> { "D1" };
      LanguageRecord languageCopy = new LanguageRecord(language);
      languageCopy.Distributors.Add("D2");
      Assert.NotSame(language.LanguageCulture, languageCopy.LanguageCulture);
      Assert.Equal("fr-FR", languageCopy.LanguageCulture.Name);
      Assert.Single(language.Distributors);

      ParamGroupRecord group = new ParamGroupRecord(new ModelRecord[] { new ModelRecord("M1") });
      ParamGroupRecord groupCopy = new ParamGroupRecord(group);
      Assert.Empty(groupCopy.ParameterList);
      Assert.Null(groupCopy.ModelRecordPtr);
    }

    /// <summary>
    /// Lookup order is the exact culture first (de-DE), then any resource with the same language
    /// (fr-CA gives fr-FR), then English (ja-JP gives en-GB). With no English resource to fall back
    /// to, an unmatched culture throws ApplicationException.
    /// </summary>
    [Fact]
    public void StringsResolveByCultureThenLanguageThenEnglish()
    {
      WinMasterResourceManager manager = Resources("en-GB", "fr-FR", "de-DE");
      Assert.Equal("Start de-DE", manager.GetString("Start", new CultureInfo("de-DE")));
      Assert.Equal("Start fr-FR", manager.GetString("Start", new CultureInfo("fr-CA")));
      Assert.Equal("Start en-GB", manager.GetString("Start", new CultureInfo("ja-JP")));
      Assert.Throws<ApplicationException>(() => Resources("de-DE").GetString("Start", new CultureInfo("ja-JP")));

      // LanguageResources[0] is the en-GB resource, because Resources adds resources in argument
      // order.
      LanguageResource resource = manager.LanguageResources[0];
      // An unknown key throws ApplicationException, and saving a key that already exists throws
      // ArgumentException rather than overwriting it.
      Assert.Throws<ApplicationException>(() => resource.GetString("Stop"));
      Assert.Throws<ArgumentException>(() => resource.SaveString("Start", "again"));
    }

    [Fact]
    public void ImagesAndIconsRoundTripThroughBytes()
    {
      Image source = PngImage(Color.Red);
      // DeepCopyImage must return a different object with the same pixels. ImageToByteArray
      // followed by ByteArrayToImage must reproduce the red pixel.
      Bitmap copy = (Bitmap)Utility.DeepCopyImage(source);
      Assert.NotSame(source, copy);
      Assert.Equal(Color.Red.ToArgb(), copy.GetPixel(1, 1).ToArgb());
      Assert.Equal(Color.Red.ToArgb(), ((Bitmap)Utility.ByteArrayToImage(Utility.ImageToByteArray(source))).GetPixel(1, 1).ToArgb());

      Bitmap bitmap = new Bitmap(16, 16);
      MemoryStream stream = new MemoryStream();
      // GetHicon turns the bitmap into an icon handle, and the saved icon bytes must rebuild as a
      // 16x16 icon.
      Icon.FromHandle(bitmap.GetHicon()).Save(stream);
      DistributorRecord distributor = new DistributorRecord();
      distributor.IconBytes = stream.ToArray();
      Assert.Equal(new Size(16, 16), Utility.ByteArrayToIcon(distributor.IconBytes).Size);
    }

    /// <summary>
    /// The unit constants double as indexes into UnitText. DEGREES is the last index, so the table
    /// holds DEGREES + 1 labels.
    /// </summary>
    [Fact]
    public void UnitConstantsIndexTheirLabels()
    {
      Assert.Equal("Amps", ParamUnits.UnitText[ParamUnits.AMPS]);
      Assert.Equal("Degrees", ParamUnits.UnitText[ParamUnits.DEGREES]);
      Assert.Equal("% FLC", ParamUnits.UnitText[ParamUnits.PERCENTAGE_FLC]);
      Assert.Equal(ParamUnits.DEGREES + 1, ParamUnits.UnitText.Length);
    }
  }
}
