/*
 * Holds one distributor's branding and contact data as a plain serializable bag: contact text,
 * splash and background images, link positions, fonts and colours for the main form and about
 * dialog, status images, header gradient colours, feature switches, supported cultures,
 * application identity, icon bytes and a language resource manager. There is no constructor or
 * logic, so every field keeps its type default (null, false, zero, Point.Empty, Color.Empty) until
 * a caller sets it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;

namespace IxreVio
{
	/// <summary>
	/// Marked Serializable, so each field, private ones included, is part of what runtime
	/// serialization writes, and renaming or retyping a field changes that form.
	/// </summary>
	[Serializable]
	public class DistributorRecord
	{
		public string DistributorName;

		public string AddressL1;

		public string AddressL2;

		public string AddressL3;

		public string AddressL4;

		public string Phone;

		public string Fax;

		public string Email;

		public string Web;

		public string DistributorCode;

		public DateTime DateSaved;

		public Image SplashImage;

		public Image BackgroundImage;

		public Point WebLocationMainForm;

		public Point WebLocationAboutDlg;

		public float FontSizeLinkMainForm;

		public float FontSizeLinkAboutDlg;

		public Color FormLinkBackColour;

		public Color DialogLinkBackColour;

		public Color FormLinkTextColour;

		public Color DialogLinkTextColour;

		public Image onlineImage;

		public Image offlineImage;

		public Image simulationOnImage;

		public Image simulationOffImage;

		public Color UpperHeaderTopColour;

		public Color UpperHeaderBottomColour;

		public Color UpperHeaderTextColour;

		public Color LowerHeaderTopColour;

		public Color LowerHeaderBottomColour;

		public Color LowerHeaderTextColour;

		private bool alarmsToolsOption;

		private bool graphsToolsOption;

		private bool syncModeEnabled;

		private StarterPanelRecord starterPanel;

		private List<CultureInfo> supportedCultures;

		private string applicationName;

		private string applicationVersionString;

		/// <summary>
		/// Raw icon data kept as bytes; Utility.ByteArrayToIcon can turn such bytes into an Icon.
		/// </summary>
		private byte[] iconBytes;

		private WinMasterResourceManager winMasterResManager;

		public bool AlarmsToolsOption
		{
			get
			{
				return alarmsToolsOption;
			}
			set
			{
				alarmsToolsOption = value;
			}
		}

		public bool GraphsToolsOption
		{
			get
			{
				return graphsToolsOption;
			}
			set
			{
				graphsToolsOption = value;
			}
		}

		public bool SyncModeEnabled
		{
			get
			{
				return syncModeEnabled;
			}
			set
			{
				syncModeEnabled = value;
			}
		}

		public StarterPanelRecord StarterPanel
		{
			get
			{
				return starterPanel;
			}
			set
			{
				starterPanel = value;
			}
		}

		public List<CultureInfo> SupportedCultures
		{
			get
			{
				return supportedCultures;
			}
			set
			{
				supportedCultures = value;
			}
		}

		public string ApplicationName
		{
			get
			{
				return applicationName;
			}
			set
			{
				applicationName = value;
			}
		}

		public string ApplicationVersionString
		{
			get
			{
				return applicationVersionString;
			}
			set
			{
				applicationVersionString = value;
			}
		}

		public byte[] IconBytes
		{
			get
			{
				return iconBytes;
			}
			set
			{
				iconBytes = value;
			}
		}

		/// <summary>
		/// The property name differs from its backing field winMasterResManager, but both reach the
		/// same stored reference.
		/// </summary>
		public WinMasterResourceManager LanguageResourceManager
		{
			get
			{
				return winMasterResManager;
			}
			set
			{
				winMasterResManager = value;
			}
		}
	}
}
