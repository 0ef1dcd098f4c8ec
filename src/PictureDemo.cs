/*
 * Runs a demonstration window with three tabs built around a picture control: one for its shape,
 * border, alignment, size and animation, one for a fill level, and one for replaceable colours.
 * Main shows a splash form, and AppIdle then builds the demo form once the message loop is idle.
 * The constructor registers named channels, an expression and a sine wave in the inherited
 * configuration, and only then calls Connect. The handlers later fetch these objects by the same
 * names ("PlayEnabled", "FillPercentage", "AutoFill", "FillEnabled", "LightsOff"), so the two sets
 * of names must stay matched. Demo_Resize lays out the tab control and sizes the three information
 * groups alike.
 */
namespace PictureDemonstration
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	
	using CyveDex;
	using CyveDex.Controls;
	using CyveDex.Channels;
	using CyveDex.Logic.Expressions;
	using CyveDex.Demonstrations;
	using CyveDex.Servers.Simulate;

	/// <summary>
	/// Uses tabControl, cmdClose, configuration, bDisplayInfo, HideShowInforArea,
	/// MatchControlAspect and the setShape/setBorderStyle overloads. This class does not declare
	/// them, so they come from DemoForm.
	/// </summary>
	public class PictureDemo : DemoForm
	{
		/// <summary>
		/// Main shows this form before the message loop starts, and AppIdle closes it and sets it
		/// to null.
		/// </summary>
		private static SplashForm splashForm;
		/// <summary>
		/// AppIdle takes a null MainForm as the sign that the demo form is not built yet.
		/// </summary>
		private static ApplicationContext context;
		private System.Windows.Forms.TabPage tabProperties;
		private System.Windows.Forms.Button cmdShowProperties;
		/// <summary>
		/// Loaded with a page from the startup folder, and its Resize event also runs Demo_Resize.
		/// </summary>
		private AxSHDocVw.AxWebBrowser browsePropertiesInfo;
		private System.Windows.Forms.GroupBox groupStdPictureInfo;
		private System.Windows.Forms.GroupBox groupPictureProperties;
		private System.Windows.Forms.PropertyGrid propertiesGridPicture;
		private System.Windows.Forms.Button cmdShowStdPictureInfo;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton optBorderStyleRaised;
		private System.Windows.Forms.RadioButton optBorderStyleRoundedwithInset;
		private System.Windows.Forms.RadioButton optBorderStyleRounded;
		private System.Windows.Forms.RadioButton optBorderStyleShadedwithInset;
		private System.Windows.Forms.RadioButton optBorderStyleShaded;
		private System.Windows.Forms.RadioButton optBorderStyleFlat;
		private System.Windows.Forms.RadioButton optBorderStyleEditBox;
		private System.Windows.Forms.RadioButton optBorderStyleIndented;
		private System.Windows.Forms.RadioButton optBorderStyleNone;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.RadioButton optShapeEllipse;
		private System.Windows.Forms.RadioButton optShapeRoundedRectangle;
		private System.Windows.Forms.RadioButton optShapeRectangle;
		private System.Windows.Forms.CheckBox chkKeepOriginalSize;
		/// <summary>
		/// Every option on the first tab drives this picture, and it is also the object shown in
		/// propertiesGridPicture.
		/// </summary>
		private Picture pictureStandard;
		private System.Windows.Forms.CheckBox chkPlay;
		private ToolTip toolTip;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TabPage tabFill;
		private Label label2;
		private System.ComponentModel.IContainer components;
		private Slider sliderFill;
		private Picture pictureFill;
		private Label label3;
		private CheckBox chkSetManualFill;
		private GroupBox groupFillInfo;
		private AxSHDocVw.AxWebBrowser browseFillInfo;
		private Label label4;
		/// <summary>
		/// Bodywork trackbars drive VariableColors index 0 and roof trackbars drive index 1;
		/// indices 2 and 3 share the LightsOff channel.
		/// </summary>
		private Picture pictureVariableColours;
		private TabPage tabVariableColours;
		private GroupBox groupBox4;
		private GroupBox groupBox1;
		private CheckBox chkLightsOn;
		private GroupBox groupBox5;
		private Label lblRoofBlueSaturation;
		private Label lblRoofGreenLightness;
		private Label lblRoofRedHue;
		private TrackBar trackRoofBlueSaturation;
		private TrackBar trackRoofGreenLightness;
		private TrackBar trackRoofRedHue;
		private Label lblBodyworkBlueSaturation;
		private Label lblBodyworkGreenLightness;
		private Label lblBodyWorkRedHue;
		private TrackBar trackBodyworkBlueSaturation;
		private TrackBar trackBodyworkGreenLightness;
		private TrackBar trackBodyworkRedHue;
		private CheckBox chkBodyworkHLSEnabled;
		private CheckBox chkRoofHLSEnabled;
		private RadioButton radioMini;
		private RadioButton radioMondeo;
		private Button cmdShowFillInfo;
		private Button cmdShowVariableColoursInfo;
		private CheckBox chkFillEnabled;
		private GroupBox groupVariableColoursInfo;
		private AxSHDocVw.AxWebBrowser browseVariableColoursInfo;
		private GroupBox groupBox6;
		private RadioButton optAlignBottomCenter;
		private RadioButton optAlignBottomLeft;
		private RadioButton optAlignBottomRight;
		private RadioButton optAlignTopRight;
		private RadioButton optAlignMiddleCenter;
		private RadioButton optAlignMiddleRight;
		private RadioButton optAlignTopCenter;
		private RadioButton optAlignMiddleLeft;
		private RadioButton optAlignTopLeft;


		/// <summary>
		/// Order matters here: each channel is added to configuration before its handler is called,
		/// because the handlers look it up with GetObject and cast the result.
		/// </summary>
		public PictureDemo() : base()  
		{
			this.InitializeComponent();
			
			Channel play = new Channel();
			this.configuration.Children.Add("PlayEnabled", play);
			// Calling the handler directly pushes the designer state (unchecked) into the channel
			// before the picture binds to it.
			this.chkPlay_CheckedChanged(this.chkPlay, null);
			this.pictureStandard.PlaySourceChannel = play;

			// Each option goes through the same call its CheckedChanged handler makes, so the
			// designer selection reaches pictureStandard without a click.
			this.setShape(this.optShapeEllipse, this.pictureStandard);
			this.setShape(this.optShapeRectangle, this.pictureStandard);
			this.setShape(this.optShapeRoundedRectangle, this.pictureStandard);
			this.setBorderStyle(this.optBorderStyleNone, this.pictureStandard);
			this.setBorderStyle(this.optBorderStyleFlat, this.pictureStandard);
			this.setBorderStyle(this.optBorderStyleIndented, this.pictureStandard);
			this.setBorderStyle(this.optBorderStyleEditBox, this.pictureStandard);
			this.setBorderStyle(this.optBorderStyleRaised, this.pictureStandard);
			this.setBorderStyle(this.optBorderStyleShaded, this.pictureStandard);
			this.setBorderStyle(this.optBorderStyleShadedwithInset, this.pictureStandard);
			this.setBorderStyle(this.optBorderStyleRounded, this.pictureStandard);
			this.setBorderStyle(this.optBorderStyleRoundedwithInset, this.pictureStandard);

			// SetAlignment acts only on a checked button, so of these nine calls only
			// optAlignMiddleCenter, checked in the designer, sets Alignment.
			this.SetAlignment(this.optAlignTopLeft, null);
			this.SetAlignment(this.optAlignTopCenter, null);
			this.SetAlignment(this.optAlignTopRight, null);
			this.SetAlignment(this.optAlignMiddleLeft, null);
			this.SetAlignment(this.optAlignMiddleCenter, null);
			this.SetAlignment(this.optAlignMiddleRight, null);
			this.SetAlignment(this.optAlignBottomLeft, null);
			this.SetAlignment(this.optAlignBottomCenter, null);
			this.SetAlignment(this.optAlignBottomRight, null);

			// The box is checked in the designer, so KeepOriginalSize starts true.
			this.chkKeepOriginalSize_CheckedChanged(this.chkKeepOriginalSize, null);

			Channel fillPercentage = new Channel();
			this.configuration.Children.Add("FillPercentage", fillPercentage);
			// The slider needle writes its value into FillPercentage.
			this.sliderFill.Needle.DestinationChannel = fillPercentage;

			Expression fillExpression = new Expression();
			// Maps the slider's percentage to a fraction for the fill: a value of 40 gives 0.4.
			fillExpression.Text = "FillPercentage / 100";
			this.configuration.Children.Add("FillValue", fillExpression);
			this.pictureFill.Fill.SourceChannel = fillExpression;
			//The following seems to allow the image to actually be updatec when chaning the source channel in unmanaged code
			this.pictureFill.Fill.Enabled = false;
			this.pictureFill.Fill.Enabled = true;
			

			// Feeds the slider when manual input is off. The handler casts "AutoFill" to Channel,
			// so that cast only succeeds if SineWave is a Channel.
			SineWave autoFill = new SineWave();
			autoFill.Maximum = 100;
			autoFill.Period = 10;
			this.configuration.Children.Add("AutoFill", autoFill);
			// Manual input is unchecked in the designer, so the slider starts in automatic mode.
			this.chkSetManualFill_CheckedChanged(this.chkSetManualFill, null);
			
			Channel fillEnabled = new Channel();
			this.configuration.Children.Add("FillEnabled", fillEnabled);
			// chkFillEnabled is checked in the designer, so the channel starts true.
			this.chkFillEnabled_CheckedChanged(this.chkFillEnabled, null);
			this.pictureFill.Fill.EnabledSourceChannel = fillEnabled;
			
			Channel lightsOff = new Channel();
			this.configuration.Children.Add("LightsOff", lightsOff);
			// The channel holds the inverse of the box; it starts unchecked, so LightsOff starts
			// true.
			this.chkLightsOn_CheckedChanged(this.chkLightsOn, null);
			this.pictureVariableColours.VariableColors[2].EnabledSourceChannel = lightsOff;
			this.pictureVariableColours.VariableColors[3].EnabledSourceChannel = lightsOff;
			
			// Each handler acts only when its own button is checked, so with radioMini checked
			// only the second call sets FileName.
			this.radioMondeo_CheckedChanged(this.radioMondeo, null);
			this.radioMini_CheckedChanged(this.radioMini, null);
			// Resets the two colours to the image's own colours so that the next two calls load
			// the trackbars from them.
			this.pictureVariableColours.VariableColors[0].DisplayColor = this.pictureVariableColours.VariableColors[0].OriginalColor;
			this.pictureVariableColours.VariableColors[1].DisplayColor = this.pictureVariableColours.VariableColors[1].OriginalColor;
			// With HLS unchecked, these copy R, G and B straight into 0–255 trackbars.
			this.chkBodyworkHLSEnabled_CheckedChanged(this.chkBodyworkHLSEnabled, null);
			this.chkRoofHLSEnabled_CheckedChanged(this.chkRoofHLSEnabled, null);

			// To update the display of all the demo objects we need to connect to them
			this.configuration.Connect();
			
			// We need to do this so that the internal splitter coordinates are set correctly
			this.Demo_Resize(null, null);

			// Navigate takes its optional arguments as ref object, so boxed locals are needed, and
			// the same four are reused for all three calls.
			object flags = 0x00;
			object targetFrameName = "";
			object postData = "";
			object headers = "";
			
			// The pages are read from the application's startup folder.
			this.browsePropertiesInfo.Navigate(Application.StartupPath + @"\StandardPictureInfo.htm", ref flags, ref targetFrameName, ref postData, ref headers);
			this.browseFillInfo.Navigate(Application.StartupPath + @"\PictureFillInfo.htm", ref flags, ref targetFrameName, ref postData, ref headers);
			this.browseVariableColoursInfo.Navigate(Application.StartupPath + @"\PictureVariableColoursInfo.htm", ref flags, ref targetFrameName, ref postData, ref headers);

			this.configurePropertyGrid(this.propertiesGridPicture);
		}


		/// <summary>
		/// components owns toolTip, which was constructed with this.components, so disposing it
		/// releases the tooltips.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Designer-generated. It wires every handler that the constructor later calls by hand and
		/// sets the checked defaults those calls read.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PictureDemo));
			FillColor fillColor1 = new FillColor();
			ReplaceableColor replaceableColor1 = new ReplaceableColor();
			FillColor fillColor2 = new FillColor();
			ReplaceableColor replaceableColor2 = new ReplaceableColor();
			ReplaceableColor replaceableColor3 = new ReplaceableColor();
			ReplaceableColor replaceableColor4 = new ReplaceableColor();
			ReplaceableColor replaceableColor5 = new ReplaceableColor();
			ReplaceableColor replaceableColor6 = new ReplaceableColor();
			ReplaceableColor replaceableColor7 = new ReplaceableColor();
			this.tabProperties = new System.Windows.Forms.TabPage();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.optAlignBottomCenter = new System.Windows.Forms.RadioButton();
			this.optAlignBottomLeft = new System.Windows.Forms.RadioButton();
			this.optAlignBottomRight = new System.Windows.Forms.RadioButton();
			this.optAlignTopRight = new System.Windows.Forms.RadioButton();
			this.optAlignMiddleCenter = new System.Windows.Forms.RadioButton();
			this.optAlignMiddleLeft = new System.Windows.Forms.RadioButton();
			this.optAlignMiddleRight = new System.Windows.Forms.RadioButton();
			this.optAlignTopCenter = new System.Windows.Forms.RadioButton();
			this.optAlignTopLeft = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.chkPlay = new System.Windows.Forms.CheckBox();
			this.chkKeepOriginalSize = new System.Windows.Forms.CheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.optBorderStyleRaised = new System.Windows.Forms.RadioButton();
			this.optBorderStyleRoundedwithInset = new System.Windows.Forms.RadioButton();
			this.optBorderStyleRounded = new System.Windows.Forms.RadioButton();
			this.optBorderStyleShadedwithInset = new System.Windows.Forms.RadioButton();
			this.optBorderStyleShaded = new System.Windows.Forms.RadioButton();
			this.optBorderStyleFlat = new System.Windows.Forms.RadioButton();
			this.optBorderStyleEditBox = new System.Windows.Forms.RadioButton();
			this.optBorderStyleIndented = new System.Windows.Forms.RadioButton();
			this.optBorderStyleNone = new System.Windows.Forms.RadioButton();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.optShapeEllipse = new System.Windows.Forms.RadioButton();
			this.optShapeRoundedRectangle = new System.Windows.Forms.RadioButton();
			this.optShapeRectangle = new System.Windows.Forms.RadioButton();
			this.cmdShowStdPictureInfo = new System.Windows.Forms.Button();
			this.cmdShowProperties = new System.Windows.Forms.Button();
			this.groupStdPictureInfo = new System.Windows.Forms.GroupBox();
			this.browsePropertiesInfo = new AxSHDocVw.AxWebBrowser();
			this.groupPictureProperties = new System.Windows.Forms.GroupBox();
			this.propertiesGridPicture = new System.Windows.Forms.PropertyGrid();
			this.pictureStandard = new Picture();
			this.tabFill = new System.Windows.Forms.TabPage();
			this.chkFillEnabled = new System.Windows.Forms.CheckBox();
			this.label3 = new System.Windows.Forms.Label();
			this.chkSetManualFill = new System.Windows.Forms.CheckBox();
			this.sliderFill = new Slider();
			this.pictureFill = new Picture();
			this.label2 = new System.Windows.Forms.Label();
			this.cmdShowFillInfo = new System.Windows.Forms.Button();
			this.groupFillInfo = new System.Windows.Forms.GroupBox();
			this.browseFillInfo = new AxSHDocVw.AxWebBrowser();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.cmdShowVariableColoursInfo = new System.Windows.Forms.Button();
			this.tabVariableColours = new System.Windows.Forms.TabPage();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.radioMondeo = new System.Windows.Forms.RadioButton();
			this.radioMini = new System.Windows.Forms.RadioButton();
			this.chkLightsOn = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lblBodyworkBlueSaturation = new System.Windows.Forms.Label();
			this.lblBodyworkGreenLightness = new System.Windows.Forms.Label();
			this.lblBodyWorkRedHue = new System.Windows.Forms.Label();
			this.trackBodyworkBlueSaturation = new System.Windows.Forms.TrackBar();
			this.trackBodyworkGreenLightness = new System.Windows.Forms.TrackBar();
			this.trackBodyworkRedHue = new System.Windows.Forms.TrackBar();
			this.chkBodyworkHLSEnabled = new System.Windows.Forms.CheckBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.lblRoofBlueSaturation = new System.Windows.Forms.Label();
			this.lblRoofGreenLightness = new System.Windows.Forms.Label();
			this.lblRoofRedHue = new System.Windows.Forms.Label();
			this.trackRoofBlueSaturation = new System.Windows.Forms.TrackBar();
			this.trackRoofGreenLightness = new System.Windows.Forms.TrackBar();
			this.trackRoofRedHue = new System.Windows.Forms.TrackBar();
			this.chkRoofHLSEnabled = new System.Windows.Forms.CheckBox();
			this.pictureVariableColours = new Picture();
			this.groupVariableColoursInfo = new System.Windows.Forms.GroupBox();
			this.browseVariableColoursInfo = new AxSHDocVw.AxWebBrowser();
			this.label4 = new System.Windows.Forms.Label();
			this.tabControl.SuspendLayout();
			this.tabProperties.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupStdPictureInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.browsePropertiesInfo)).BeginInit();
			this.groupPictureProperties.SuspendLayout();
			this.tabFill.SuspendLayout();
			this.groupFillInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.browseFillInfo)).BeginInit();
			this.tabVariableColours.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBodyworkBlueSaturation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBodyworkGreenLightness)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBodyworkRedHue)).BeginInit();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackRoofBlueSaturation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackRoofGreenLightness)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackRoofRedHue)).BeginInit();
			this.groupVariableColoursInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.browseVariableColoursInfo)).BeginInit();
			this.SuspendLayout();
			// 
			// cmdClose
			// 
			this.cmdClose.Location = new System.Drawing.Point(656, 488);
			this.cmdClose.Visible = true;
			// 
			// tabControl
			// 
			this.tabControl.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                     this.tabProperties,
																					 this.tabFill,
                                                                                     this.tabVariableColours});
			this.tabControl.ItemSize = new System.Drawing.Size(0, 18);
			this.tabControl.Size = new System.Drawing.Size(736, 472);
			this.tabControl.Visible = true;
			// 
			// tabProperties
			// 
			this.tabProperties.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                        this.groupBox6,
                                                                                        this.label1,
                                                                                        this.chkPlay,
                                                                                        this.chkKeepOriginalSize,
                                                                                        this.groupBox2,
                                                                                        this.groupBox3,
                                                                                        this.cmdShowStdPictureInfo,
                                                                                        this.cmdShowProperties,
                                                                                        this.groupStdPictureInfo,
                                                                                        this.groupPictureProperties,
                                                                                        this.pictureStandard});
			this.tabProperties.Location = new System.Drawing.Point(4, 22);
			this.tabProperties.Name = "tabProperties";
			this.tabProperties.Size = new System.Drawing.Size(728, 446);
			this.tabProperties.TabIndex = 0;
			this.tabProperties.Text = "Properties and Animation";
			// 
			// groupBox6
			// 
			this.groupBox6.BackColor = System.Drawing.Color.Transparent;
			this.groupBox6.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                    this.optAlignBottomCenter,
                                                                                    this.optAlignBottomLeft,
                                                                                    this.optAlignBottomRight,
                                                                                    this.optAlignTopRight,
                                                                                    this.optAlignMiddleCenter,
                                                                                    this.optAlignMiddleLeft,
                                                                                    this.optAlignMiddleRight,
                                                                                    this.optAlignTopCenter,
                                                                                    this.optAlignTopLeft});
			this.groupBox6.ForeColor = System.Drawing.Color.Black;
			this.groupBox6.Location = new System.Drawing.Point(168, 240);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(144, 120);
			this.groupBox6.TabIndex = 54;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Alignment";
			this.toolTip.SetToolTip(this.groupBox6, "Set the picture\'s alignment");
			// 
			// optAlignBottomCenter
			// 
			this.optAlignBottomCenter.Appearance = System.Windows.Forms.Appearance.Button;
			this.optAlignBottomCenter.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.optAlignBottomCenter.Location = new System.Drawing.Point(40, 88);
			this.optAlignBottomCenter.Name = "optAlignBottomCenter";
			this.optAlignBottomCenter.Size = new System.Drawing.Size(64, 24);
			this.optAlignBottomCenter.TabIndex = 8;
			this.optAlignBottomCenter.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.toolTip.SetToolTip(this.optAlignBottomCenter, "Set the picture\'s alignment to BottomCenter");
			this.optAlignBottomCenter.CheckedChanged += new System.EventHandler(this.SetAlignment);
			// 
			// optAlignBottomLeft
			// 
			this.optAlignBottomLeft.Appearance = System.Windows.Forms.Appearance.Button;
			this.optAlignBottomLeft.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.optAlignBottomLeft.Location = new System.Drawing.Point(8, 88);
			this.optAlignBottomLeft.Name = "optAlignBottomLeft";
			this.optAlignBottomLeft.Size = new System.Drawing.Size(24, 24);
			this.optAlignBottomLeft.TabIndex = 7;
			this.optAlignBottomLeft.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.toolTip.SetToolTip(this.optAlignBottomLeft, "Set the picture\'s alignment to BottomLeft");
			this.optAlignBottomLeft.CheckedChanged += new System.EventHandler(this.SetAlignment);
			// 
			// optAlignBottomRight
			// 
			this.optAlignBottomRight.Appearance = System.Windows.Forms.Appearance.Button;
			this.optAlignBottomRight.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.optAlignBottomRight.Location = new System.Drawing.Point(112, 88);
			this.optAlignBottomRight.Name = "optAlignBottomRight";
			this.optAlignBottomRight.Size = new System.Drawing.Size(24, 24);
			this.optAlignBottomRight.TabIndex = 6;
			this.optAlignBottomRight.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			this.toolTip.SetToolTip(this.optAlignBottomRight, "Set the picture\'s alignment to BottomRight");
			this.optAlignBottomRight.CheckedChanged += new System.EventHandler(this.SetAlignment);
			// 
			// optAlignTopRight
			// 
			this.optAlignTopRight.Appearance = System.Windows.Forms.Appearance.Button;
			this.optAlignTopRight.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.optAlignTopRight.Location = new System.Drawing.Point(112, 24);
			this.optAlignTopRight.Name = "optAlignTopRight";
			this.optAlignTopRight.Size = new System.Drawing.Size(24, 24);
			this.optAlignTopRight.TabIndex = 5;
			this.optAlignTopRight.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.toolTip.SetToolTip(this.optAlignTopRight, "Set the picture\'s alignment to TopRight");
			this.optAlignTopRight.CheckedChanged += new System.EventHandler(this.SetAlignment);
			// 
			// optAlignMiddleCenter
			// 
			this.optAlignMiddleCenter.Appearance = System.Windows.Forms.Appearance.Button;
			this.optAlignMiddleCenter.Checked = true;
			this.optAlignMiddleCenter.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.optAlignMiddleCenter.Location = new System.Drawing.Point(40, 56);
			this.optAlignMiddleCenter.Name = "optAlignMiddleCenter";
			this.optAlignMiddleCenter.Size = new System.Drawing.Size(64, 24);
			this.optAlignMiddleCenter.TabIndex = 4;
			this.optAlignMiddleCenter.TabStop = true;
			this.optAlignMiddleCenter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip.SetToolTip(this.optAlignMiddleCenter, "Set the picture\'s alignment to MiddleCenter");
			this.optAlignMiddleCenter.CheckedChanged += new System.EventHandler(this.SetAlignment);
			// 
			// optAlignMiddleLeft
			// 
			this.optAlignMiddleLeft.Appearance = System.Windows.Forms.Appearance.Button;
			this.optAlignMiddleLeft.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.optAlignMiddleLeft.Location = new System.Drawing.Point(8, 56);
			this.optAlignMiddleLeft.Name = "optAlignMiddleLeft";
			this.optAlignMiddleLeft.Size = new System.Drawing.Size(24, 24);
			this.optAlignMiddleLeft.TabIndex = 3;
			this.optAlignMiddleLeft.CheckedChanged += new System.EventHandler(this.SetAlignment);
			this.toolTip.SetToolTip(this.optAlignMiddleLeft, "Set the picture\'s alignment to MiddleLeft");
			// 
			// optAlignMiddleRight
			// 
			this.optAlignMiddleRight.Appearance = System.Windows.Forms.Appearance.Button;
			this.optAlignMiddleRight.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.optAlignMiddleRight.Location = new System.Drawing.Point(112, 56);
			this.optAlignMiddleRight.Name = "optAlignMiddleRight";
			this.optAlignMiddleRight.Size = new System.Drawing.Size(24, 24);
			this.optAlignMiddleRight.TabIndex = 2;
			this.optAlignMiddleRight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip.SetToolTip(this.optAlignMiddleRight, "Set the picture\'s alignment to MiddleRight");
			this.optAlignMiddleRight.CheckedChanged += new System.EventHandler(this.SetAlignment);
			// 
			// optAlignTopCenter
			// 
			this.optAlignTopCenter.Appearance = System.Windows.Forms.Appearance.Button;
			this.optAlignTopCenter.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.optAlignTopCenter.Location = new System.Drawing.Point(40, 24);
			this.optAlignTopCenter.Name = "optAlignTopCenter";
			this.optAlignTopCenter.Size = new System.Drawing.Size(64, 24);
			this.optAlignTopCenter.TabIndex = 1;
			this.optAlignTopCenter.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.toolTip.SetToolTip(this.optAlignTopCenter, "Set the picture\'s alignment to TopCenter");
			this.optAlignTopCenter.CheckedChanged += new System.EventHandler(this.SetAlignment);
			// 
			// optAlignTopLeft
			// 
			this.optAlignTopLeft.Appearance = System.Windows.Forms.Appearance.Button;
			this.optAlignTopLeft.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.optAlignTopLeft.Location = new System.Drawing.Point(8, 24);
			this.optAlignTopLeft.Name = "optAlignTopLeft";
			this.optAlignTopLeft.Size = new System.Drawing.Size(24, 24);
			this.optAlignTopLeft.TabIndex = 0;
			this.optAlignTopLeft.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.toolTip.SetToolTip(this.optAlignTopLeft, "Set the picture\'s alignment to TopLeft");
			this.optAlignTopLeft.CheckedChanged += new System.EventHandler(this.SetAlignment);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(352, 32);
			this.label1.TabIndex = 53;
			this.label1.Text = "A picture has many properties, and can be used to show pictures, animations and p" +
				"erform fill operations.";
			// 
			// chkPlay
			// 
			this.chkPlay.Location = new System.Drawing.Point(120, 216);
			this.chkPlay.Name = "chkPlay";
			this.chkPlay.Size = new System.Drawing.Size(48, 24);
			this.chkPlay.TabIndex = 52;
			this.chkPlay.Text = "Play";
			this.toolTip.SetToolTip(this.chkPlay, "Set if the picture\'s image is animated");
			this.chkPlay.CheckedChanged += new System.EventHandler(this.chkPlay_CheckedChanged);
			// 
			// chkKeepOriginalSize
			// 
			this.chkKeepOriginalSize.Checked = true;
			this.chkKeepOriginalSize.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkKeepOriginalSize.Location = new System.Drawing.Point(8, 216);
			this.chkKeepOriginalSize.Name = "chkKeepOriginalSize";
			this.chkKeepOriginalSize.Size = new System.Drawing.Size(120, 24);
			this.chkKeepOriginalSize.TabIndex = 51;
			this.chkKeepOriginalSize.Text = "Keep Original Size";
			this.toolTip.SetToolTip(this.chkKeepOriginalSize, "Set if the picture\'s image is kept the same size");
			this.chkKeepOriginalSize.CheckedChanged += new System.EventHandler(this.chkKeepOriginalSize_CheckedChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.Color.Transparent;
			this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                    this.optBorderStyleRaised,
                                                                                    this.optBorderStyleRoundedwithInset,
                                                                                    this.optBorderStyleRounded,
                                                                                    this.optBorderStyleShadedwithInset,
                                                                                    this.optBorderStyleShaded,
                                                                                    this.optBorderStyleFlat,
                                                                                    this.optBorderStyleEditBox,
                                                                                    this.optBorderStyleIndented,
                                                                                    this.optBorderStyleNone});
			this.groupBox2.ForeColor = System.Drawing.Color.Black;
			this.groupBox2.Location = new System.Drawing.Point(8, 304);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(152, 136);
			this.groupBox2.TabIndex = 50;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Border Style";
			this.toolTip.SetToolTip(this.groupBox2, "Set the picture\'s border style");
			// 
			// optBorderStyleRaised
			// 
			this.optBorderStyleRaised.Checked = true;
			this.optBorderStyleRaised.Location = new System.Drawing.Point(8, 112);
			this.optBorderStyleRaised.Name = "optBorderStyleRaised";
			this.optBorderStyleRaised.Size = new System.Drawing.Size(64, 24);
			this.optBorderStyleRaised.TabIndex = 4;
			this.optBorderStyleRaised.TabStop = true;
			this.optBorderStyleRaised.Tag = "1";
			this.optBorderStyleRaised.Text = "Raised";
			this.toolTip.SetToolTip(this.optBorderStyleRaised, "Set the picture\'s border style to raised");
			this.optBorderStyleRaised.CheckedChanged += new System.EventHandler(this.setBorderStyle);
			// 
			// optBorderStyleRoundedwithInset
			// 
			this.optBorderStyleRoundedwithInset.Location = new System.Drawing.Point(80, 84);
			this.optBorderStyleRoundedwithInset.Name = "optBorderStyleRoundedwithInset";
			this.optBorderStyleRoundedwithInset.Size = new System.Drawing.Size(72, 32);
			this.optBorderStyleRoundedwithInset.TabIndex = 8;
			this.optBorderStyleRoundedwithInset.Tag = "2";
			this.optBorderStyleRoundedwithInset.Text = "Rounded with Inset";
			this.toolTip.SetToolTip(this.optBorderStyleRoundedwithInset, "Set the picture\'s border style to rounded with inset");
			this.optBorderStyleRoundedwithInset.CheckedChanged += new System.EventHandler(this.setBorderStyle);
			// 
			// optBorderStyleRounded
			// 
			this.optBorderStyleRounded.Location = new System.Drawing.Point(80, 64);
			this.optBorderStyleRounded.Name = "optBorderStyleRounded";
			this.optBorderStyleRounded.Size = new System.Drawing.Size(72, 24);
			this.optBorderStyleRounded.TabIndex = 7;
			this.optBorderStyleRounded.Tag = "2";
			this.optBorderStyleRounded.Text = "Rounded";
			this.toolTip.SetToolTip(this.optBorderStyleRounded, "Set the picture\'s border style to rounded");
			this.optBorderStyleRounded.CheckedChanged += new System.EventHandler(this.setBorderStyle);
			// 
			// optBorderStyleShadedwithInset
			// 
			this.optBorderStyleShadedwithInset.Location = new System.Drawing.Point(80, 36);
			this.optBorderStyleShadedwithInset.Name = "optBorderStyleShadedwithInset";
			this.optBorderStyleShadedwithInset.Size = new System.Drawing.Size(72, 32);
			this.optBorderStyleShadedwithInset.TabIndex = 6;
			this.optBorderStyleShadedwithInset.Tag = "2";
			this.optBorderStyleShadedwithInset.Text = "Shaded with Inset";
			this.toolTip.SetToolTip(this.optBorderStyleShadedwithInset, "Set the picture\'s border style to shaded with inset");
			this.optBorderStyleShadedwithInset.CheckedChanged += new System.EventHandler(this.setBorderStyle);
			// 
			// optBorderStyleShaded
			// 
			this.optBorderStyleShaded.Location = new System.Drawing.Point(80, 16);
			this.optBorderStyleShaded.Name = "optBorderStyleShaded";
			this.optBorderStyleShaded.Size = new System.Drawing.Size(72, 24);
			this.optBorderStyleShaded.TabIndex = 5;
			this.optBorderStyleShaded.Tag = "2";
			this.optBorderStyleShaded.Text = "Shaded";
			this.toolTip.SetToolTip(this.optBorderStyleShaded, "Set the picture\'s border style to shaded");
			this.optBorderStyleShaded.CheckedChanged += new System.EventHandler(this.setBorderStyle);
			// 
			// optBorderStyleFlat
			// 
			this.optBorderStyleFlat.Location = new System.Drawing.Point(8, 40);
			this.optBorderStyleFlat.Name = "optBorderStyleFlat";
			this.optBorderStyleFlat.Size = new System.Drawing.Size(56, 24);
			this.optBorderStyleFlat.TabIndex = 1;
			this.optBorderStyleFlat.Tag = "2";
			this.optBorderStyleFlat.Text = "Flat";
			this.toolTip.SetToolTip(this.optBorderStyleFlat, "Set the picture\'s border style to flat");
			this.optBorderStyleFlat.CheckedChanged += new System.EventHandler(this.setBorderStyle);
			// 
			// optBorderStyleEditBox
			// 
			this.optBorderStyleEditBox.Location = new System.Drawing.Point(8, 88);
			this.optBorderStyleEditBox.Name = "optBorderStyleEditBox";
			this.optBorderStyleEditBox.Size = new System.Drawing.Size(72, 24);
			this.optBorderStyleEditBox.TabIndex = 3;
			this.optBorderStyleEditBox.Tag = "2";
			this.optBorderStyleEditBox.Text = "Edit Box";
			this.toolTip.SetToolTip(this.optBorderStyleEditBox, "Set the picture\'s border style to edit box");
			this.optBorderStyleEditBox.CheckedChanged += new System.EventHandler(this.setBorderStyle);
			// 
			// optBorderStyleIndented
			// 
			this.optBorderStyleIndented.Location = new System.Drawing.Point(8, 64);
			this.optBorderStyleIndented.Name = "optBorderStyleIndented";
			this.optBorderStyleIndented.Size = new System.Drawing.Size(72, 24);
			this.optBorderStyleIndented.TabIndex = 2;
			this.optBorderStyleIndented.Tag = "2";
			this.optBorderStyleIndented.Text = "Indented";
			this.toolTip.SetToolTip(this.optBorderStyleIndented, "Set the picture\'s border style to indented");
			this.optBorderStyleIndented.CheckedChanged += new System.EventHandler(this.setBorderStyle);
			// 
			// optBorderStyleNone
			// 
			this.optBorderStyleNone.Location = new System.Drawing.Point(8, 16);
			this.optBorderStyleNone.Name = "optBorderStyleNone";
			this.optBorderStyleNone.Size = new System.Drawing.Size(56, 24);
			this.optBorderStyleNone.TabIndex = 0;
			this.optBorderStyleNone.Tag = "0";
			this.optBorderStyleNone.Text = "None";
			this.toolTip.SetToolTip(this.optBorderStyleNone, "Set the picture\'s border style to none");
			this.optBorderStyleNone.CheckedChanged += new System.EventHandler(this.setBorderStyle);
			// 
			// groupBox3
			// 
			this.groupBox3.BackColor = System.Drawing.Color.Transparent;
			this.groupBox3.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                    this.optShapeEllipse,
                                                                                    this.optShapeRoundedRectangle,
                                                                                    this.optShapeRectangle});
			this.groupBox3.ForeColor = System.Drawing.Color.Black;
			this.groupBox3.Location = new System.Drawing.Point(8, 240);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(152, 64);
			this.groupBox3.TabIndex = 49;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Shape";
			this.toolTip.SetToolTip(this.groupBox3, "Set the picture\'s shape");
			// 
			// optShapeEllipse
			// 
			this.optShapeEllipse.Location = new System.Drawing.Point(80, 16);
			this.optShapeEllipse.Name = "optShapeEllipse";
			this.optShapeEllipse.Size = new System.Drawing.Size(96, 24);
			this.optShapeEllipse.TabIndex = 2;
			this.optShapeEllipse.Tag = "0";
			this.optShapeEllipse.Text = "Ellipse";
			this.toolTip.SetToolTip(this.optShapeEllipse, "Set the picture\'s shape to ellipse");
			this.optShapeEllipse.CheckedChanged += new System.EventHandler(this.setShape);
			// 
			// optShapeRoundedRectangle
			// 
			this.optShapeRoundedRectangle.Location = new System.Drawing.Point(8, 40);
			this.optShapeRoundedRectangle.Name = "optShapeRoundedRectangle";
			this.optShapeRoundedRectangle.Size = new System.Drawing.Size(128, 24);
			this.optShapeRoundedRectangle.TabIndex = 1;
			this.optShapeRoundedRectangle.Tag = "2";
			this.optShapeRoundedRectangle.Text = "Rounded Rectangle";
			this.toolTip.SetToolTip(this.optShapeRoundedRectangle, "Set the picture\'s shape to rounded rectangle");
			this.optShapeRoundedRectangle.CheckedChanged += new System.EventHandler(this.setShape);
			// 
			// optShapeRectangle
			// 
			this.optShapeRectangle.Checked = true;
			this.optShapeRectangle.Location = new System.Drawing.Point(8, 16);
			this.optShapeRectangle.Name = "optShapeRectangle";
			this.optShapeRectangle.Size = new System.Drawing.Size(80, 24);
			this.optShapeRectangle.TabIndex = 0;
			this.optShapeRectangle.TabStop = true;
			this.optShapeRectangle.Tag = "1";
			this.optShapeRectangle.Text = "Rectangle";
			this.toolTip.SetToolTip(this.optShapeRectangle, "Set the picture\'s shape to rectangle");
			this.optShapeRectangle.CheckedChanged += new System.EventHandler(this.setShape);
			// 
			// cmdShowStdPictureInfo
			// 
			this.cmdShowStdPictureInfo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdShowStdPictureInfo.Location = new System.Drawing.Point(272, 408);
			this.cmdShowStdPictureInfo.Name = "cmdShowStdPictureInfo";
			this.cmdShowStdPictureInfo.Size = new System.Drawing.Size(88, 24);
			this.cmdShowStdPictureInfo.TabIndex = 39;
			this.cmdShowStdPictureInfo.Text = "Information <<";
			this.toolTip.SetToolTip(this.cmdShowStdPictureInfo, "View / hide information about the Picture Properties Demostration");
			this.cmdShowStdPictureInfo.Click += new System.EventHandler(this.cmdShowStdPictureInfo_Click);
			// 
			// cmdShowProperties
			// 
			this.cmdShowProperties.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdShowProperties.Location = new System.Drawing.Point(272, 376);
			this.cmdShowProperties.Name = "cmdShowProperties";
			this.cmdShowProperties.Size = new System.Drawing.Size(88, 24);
			this.cmdShowProperties.TabIndex = 38;
			this.cmdShowProperties.Text = "Properties >>";
			this.toolTip.SetToolTip(this.cmdShowProperties, "View and modify the picture\'s properties");
			this.cmdShowProperties.Click += new System.EventHandler(this.cmdShowProperties_Click);
			// 
			// groupStdPictureInfo
			// 
			this.groupStdPictureInfo.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                              this.browsePropertiesInfo});
			this.groupStdPictureInfo.Location = new System.Drawing.Point(376, 128);
			this.groupStdPictureInfo.Name = "groupStdPictureInfo";
			this.groupStdPictureInfo.Size = new System.Drawing.Size(272, 280);
			this.groupStdPictureInfo.TabIndex = 36;
			this.groupStdPictureInfo.TabStop = false;
			this.groupStdPictureInfo.Tag = " Hidden";
			this.groupStdPictureInfo.Text = "Information";
			// 
			// browsePropertiesInfo
			// 
			this.browsePropertiesInfo.ContainingControl = this;
			this.browsePropertiesInfo.Enabled = true;
			this.browsePropertiesInfo.Location = new System.Drawing.Point(8, 16);
			this.browsePropertiesInfo.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("browsePropertiesInfo.OcxState")));
			this.browsePropertiesInfo.Size = new System.Drawing.Size(300, 256);
			this.browsePropertiesInfo.TabIndex = 0;
			this.browsePropertiesInfo.Tag = "";
			this.browsePropertiesInfo.Resize += new System.EventHandler(this.Demo_Resize);
			// 
			// groupPictureProperties
			// 
			this.groupPictureProperties.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                                 this.propertiesGridPicture});
			this.groupPictureProperties.Location = new System.Drawing.Point(392, 9);
			this.groupPictureProperties.Name = "groupPictureProperties";
			this.groupPictureProperties.Size = new System.Drawing.Size(264, 272);
			this.groupPictureProperties.TabIndex = 37;
			this.groupPictureProperties.TabStop = false;
			this.groupPictureProperties.Tag = " Hidden";
			this.groupPictureProperties.Text = "Control Properties";
			this.groupPictureProperties.Visible = false;
			// 
			// propertiesGridPicture
			// 
			this.propertiesGridPicture.CommandsVisibleIfAvailable = true;
			this.propertiesGridPicture.HelpVisible = false;
			this.propertiesGridPicture.LargeButtons = false;
			this.propertiesGridPicture.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.propertiesGridPicture.Location = new System.Drawing.Point(8, 16);
			this.propertiesGridPicture.Name = "propertiesGridPicture";
			this.propertiesGridPicture.SelectedObject = this.pictureStandard;
			this.propertiesGridPicture.Size = new System.Drawing.Size(248, 248);
			this.propertiesGridPicture.TabIndex = 0;
			this.propertiesGridPicture.Tag = "";
			this.propertiesGridPicture.Text = "StdKnobPropertyGrid";
			this.propertiesGridPicture.ToolbarVisible = false;
			this.propertiesGridPicture.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertiesGridPicture.ViewForeColor = System.Drawing.SystemColors.WindowText;
			// 
			// pictureStandard
			// 
			this.pictureStandard.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.pictureStandard.FileName = "rhs.gif";
			this.pictureStandard.Location = new System.Drawing.Point(8, 40);
			this.pictureStandard.Name = "pictureStandard";
			this.pictureStandard.Play = false;
			this.pictureStandard.Size = new System.Drawing.Size(264, 168);
			this.pictureStandard.TabIndex = 10;
			// 
			// tabFill
			// 
			this.tabFill.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                  this.chkFillEnabled,
                                                                                  this.label3,
                                                                                  this.chkSetManualFill,
                                                                                  this.sliderFill,
                                                                                  this.pictureFill,
                                                                                  this.label2,
                                                                                  this.cmdShowFillInfo,
                                                                                  this.groupFillInfo});
			this.tabFill.Location = new System.Drawing.Point(4, 22);
			this.tabFill.Name = "tabFill";
			this.tabFill.Size = new System.Drawing.Size(728, 374);
			this.tabFill.TabIndex = 2;
			this.tabFill.Text = "Fill";
			// 
			// chkFillEnabled
			// 
			this.chkFillEnabled.Appearance = System.Windows.Forms.Appearance.Button;
			this.chkFillEnabled.Checked = true;
			this.chkFillEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFillEnabled.Location = new System.Drawing.Point(8, 376);
			this.chkFillEnabled.Name = "chkFillEnabled";
			this.chkFillEnabled.Size = new System.Drawing.Size(80, 32);
			this.chkFillEnabled.TabIndex = 63;
			this.chkFillEnabled.Tag = "Set if the fill is enabled / disabled";
			this.chkFillEnabled.Text = "Fill Enabled";
			this.chkFillEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chkFillEnabled.CheckedChanged += new System.EventHandler(this.chkFillEnabled_CheckedChanged);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(256, 64);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(88, 16);
			this.label3.TabIndex = 58;
			this.label3.Text = "Fill Percentage:";
			// 
			// chkSetManualFill
			// 
			this.chkSetManualFill.Location = new System.Drawing.Point(264, 376);
			this.chkSetManualFill.Name = "chkSetManualFill";
			this.chkSetManualFill.Size = new System.Drawing.Size(96, 16);
			this.chkSetManualFill.TabIndex = 57;
			this.chkSetManualFill.Text = "Manual Input";
			this.toolTip.SetToolTip(this.chkSetManualFill, "Set if the fill is manually / automatically driven");
			this.chkSetManualFill.CheckedChanged += new System.EventHandler(this.chkSetManualFill_CheckedChanged);
			// 
			// sliderFill
			// 
			this.sliderFill.BorderColor = System.Drawing.SystemColors.Control;
			this.sliderFill.Location = new System.Drawing.Point(264, 80);
			this.sliderFill.Name = "sliderFill";
			this.sliderFill.Size = new System.Drawing.Size(80, 288);
			this.sliderFill.TabIndex = 56;
			this.toolTip.SetToolTip(this.sliderFill, "Percentage fill value of the picture.");
			// 
			// pictureFill
			// 
			this.pictureFill.BorderColor = System.Drawing.SystemColors.Control;
			this.pictureFill.FileName = "vase.bmp";
			fillColor1.DisplayColor = System.Drawing.Color.SteelBlue;
			fillColor1.Enabled = true;
			fillColor1.OriginalColor = System.Drawing.Color.FromArgb(((System.Byte)(120)), ((System.Byte)(160)), ((System.Byte)(140)));
			this.pictureFill.Fill = fillColor1;
			this.pictureFill.Location = new System.Drawing.Point(8, 80);
			this.pictureFill.Name = "pictureFill";
			this.pictureFill.Play = false;
			this.pictureFill.Size = new System.Drawing.Size(224, 288);
			this.pictureFill.TabIndex = 55;
			replaceableColor1.DisplayColor = System.Drawing.SystemColors.Control;
			replaceableColor1.OriginalColor = System.Drawing.Color.FromArgb(((System.Byte)(123)), ((System.Byte)(166)), ((System.Byte)(165)));
			this.pictureFill.VariableColors = new VariableColorCollection(new ReplaceableColor[] {
																		 replaceableColor1});
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Location = new System.Drawing.Point(8, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(352, 56);
			this.label2.TabIndex = 54;
			this.label2.Text = @"The CyveDex picture control has a fill property which replaces one color with another. Here the fill property is connected to a slider through a CyveDex channel to indicate how much water is in the vase.";
			// 
			// cmdShowFillInfo
			// 
			this.cmdShowFillInfo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdShowFillInfo.Location = new System.Drawing.Point(272, 408);
			this.cmdShowFillInfo.Name = "cmdShowFillInfo";
			this.cmdShowFillInfo.Size = new System.Drawing.Size(88, 24);
			this.cmdShowFillInfo.TabIndex = 42;
			this.cmdShowFillInfo.Text = "Information <<";
			this.toolTip.SetToolTip(this.cmdShowFillInfo, "View / hide information about the picture fill demostration");
			this.cmdShowFillInfo.Click += new System.EventHandler(this.cmdShowInfo_Click);
			// 
			// groupFillInfo
			// 
			this.groupFillInfo.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                        this.browseFillInfo});
			this.groupFillInfo.Location = new System.Drawing.Point(392, 8);
			this.groupFillInfo.Name = "groupFillInfo";
			this.groupFillInfo.Size = new System.Drawing.Size(272, 280);
			this.groupFillInfo.TabIndex = 41;
			this.groupFillInfo.TabStop = false;
			this.groupFillInfo.Text = "Information";
			// 
			// browseFillInfo
			// 
			this.browseFillInfo.ContainingControl = this;
			this.browseFillInfo.Enabled = true;
			this.browseFillInfo.Location = new System.Drawing.Point(8, 16);
			this.browseFillInfo.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("browseFillInfo.OcxState")));
			this.browseFillInfo.Size = new System.Drawing.Size(300, 256);
			this.browseFillInfo.TabIndex = 0;
			// 
			// cmdShowVariableColoursInfo
			// 
			this.cmdShowVariableColoursInfo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdShowVariableColoursInfo.Location = new System.Drawing.Point(272, 408);
			this.cmdShowVariableColoursInfo.Name = "cmdShowVariableColoursInfo";
			this.cmdShowVariableColoursInfo.Size = new System.Drawing.Size(88, 24);
			this.cmdShowVariableColoursInfo.TabIndex = 57;
			this.cmdShowVariableColoursInfo.Text = "Information <<";
			this.toolTip.SetToolTip(this.cmdShowVariableColoursInfo, "View / hide information about the picture variable colors demostration");
			this.cmdShowVariableColoursInfo.Click += new System.EventHandler(this.cmdShowInfo_Click);
			// 
			// tabVariableColours
			// 
			this.tabVariableColours.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                            this.groupBox5,
                                                                                            this.chkLightsOn,
                                                                                            this.groupBox1,
                                                                                            this.groupBox4,
                                                                                            this.pictureVariableColours,
                                                                                            this.cmdShowVariableColoursInfo,
                                                                                            this.groupVariableColoursInfo,
                                                                                            this.label4});
			this.tabVariableColours.Location = new System.Drawing.Point(4, 22);
			this.tabVariableColours.Name = "tabVariableColours";
			this.tabVariableColours.Size = new System.Drawing.Size(728, 374);
			this.tabVariableColours.TabIndex = 3;
			this.tabVariableColours.Text = "Variable Colors";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                    this.radioMondeo,
                                                                                    this.radioMini});
			this.groupBox5.Location = new System.Drawing.Point(80, 404);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(136, 36);
			this.groupBox5.TabIndex = 65;
			this.groupBox5.TabStop = false;
			this.groupBox5.Tag = "Set the style of car displayed";
			this.groupBox5.Text = "Style";
			// 
			// radioMondeo
			// 
			this.radioMondeo.Location = new System.Drawing.Point(56, 16);
			this.radioMondeo.Name = "radioMondeo";
			this.radioMondeo.Size = new System.Drawing.Size(72, 16);
			this.radioMondeo.TabIndex = 64;
			this.radioMondeo.Tag = "Set the style of car displayed to a mondeo";
			this.radioMondeo.Text = "Mondeo";
			this.radioMondeo.CheckedChanged += new System.EventHandler(this.radioMondeo_CheckedChanged);
			// 
			// radioMini
			// 
			this.radioMini.Checked = true;
			this.radioMini.Location = new System.Drawing.Point(8, 16);
			this.radioMini.Name = "radioMini";
			this.radioMini.Size = new System.Drawing.Size(48, 16);
			this.radioMini.TabIndex = 63;
			this.radioMini.TabStop = true;
			this.radioMini.Tag = "Set the style of car displayed to a mini";
			this.radioMini.Text = "Mini";
			this.radioMini.CheckedChanged += new System.EventHandler(this.radioMini_CheckedChanged);
			// 
			// chkLightsOn
			// 
			this.chkLightsOn.Appearance = System.Windows.Forms.Appearance.Button;
			this.chkLightsOn.Location = new System.Drawing.Point(8, 408);
			this.chkLightsOn.Name = "chkLightsOn";
			this.chkLightsOn.Size = new System.Drawing.Size(64, 32);
			this.chkLightsOn.TabIndex = 62;
			this.chkLightsOn.Tag = "Switch the lights on/off using variable colors";
			this.chkLightsOn.Text = "Lights On";
			this.chkLightsOn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chkLightsOn.CheckedChanged += new System.EventHandler(this.chkLightsOn_CheckedChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                    this.lblBodyworkBlueSaturation,
                                                                                    this.lblBodyworkGreenLightness,
                                                                                    this.lblBodyWorkRedHue,
                                                                                    this.trackBodyworkBlueSaturation,
                                                                                    this.trackBodyworkGreenLightness,
                                                                                    this.trackBodyworkRedHue,
                                                                                    this.chkBodyworkHLSEnabled});
			this.groupBox1.Location = new System.Drawing.Point(8, 240);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(176, 160);
			this.groupBox1.TabIndex = 61;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Bodywork";
			// 
			// lblBodyworkBlueSaturation
			// 
			this.lblBodyworkBlueSaturation.Location = new System.Drawing.Point(112, 16);
			this.lblBodyworkBlueSaturation.Name = "lblBodyworkBlueSaturation";
			this.lblBodyworkBlueSaturation.Size = new System.Drawing.Size(56, 16);
			this.lblBodyworkBlueSaturation.TabIndex = 65;
			this.lblBodyworkBlueSaturation.Text = "Blue";
			// 
			// lblBodyworkGreenLightness
			// 
			this.lblBodyworkGreenLightness.Location = new System.Drawing.Point(56, 16);
			this.lblBodyworkGreenLightness.Name = "lblBodyworkGreenLightness";
			this.lblBodyworkGreenLightness.Size = new System.Drawing.Size(56, 16);
			this.lblBodyworkGreenLightness.TabIndex = 64;
			this.lblBodyworkGreenLightness.Text = "Green";
			// 
			// lblBodyWorkRedHue
			// 
			this.lblBodyWorkRedHue.Location = new System.Drawing.Point(8, 16);
			this.lblBodyWorkRedHue.Name = "lblBodyWorkRedHue";
			this.lblBodyWorkRedHue.Size = new System.Drawing.Size(32, 16);
			this.lblBodyWorkRedHue.TabIndex = 63;
			this.lblBodyWorkRedHue.Text = "Red";
			// 
			// trackBodyworkBlueSaturation
			// 
			this.trackBodyworkBlueSaturation.Location = new System.Drawing.Point(112, 32);
			this.trackBodyworkBlueSaturation.Maximum = 255;
			this.trackBodyworkBlueSaturation.Name = "trackBodyworkBlueSaturation";
			this.trackBodyworkBlueSaturation.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBodyworkBlueSaturation.Size = new System.Drawing.Size(45, 120);
			this.trackBodyworkBlueSaturation.TabIndex = 62;
			this.trackBodyworkBlueSaturation.TickFrequency = 10;
			this.trackBodyworkBlueSaturation.Scroll += new System.EventHandler(this.trackBodywork_Scroll);
			// 
			// trackBodyworkGreenLightness
			// 
			this.trackBodyworkGreenLightness.Location = new System.Drawing.Point(56, 32);
			this.trackBodyworkGreenLightness.Maximum = 255;
			this.trackBodyworkGreenLightness.Name = "trackBodyworkGreenLightness";
			this.trackBodyworkGreenLightness.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBodyworkGreenLightness.Size = new System.Drawing.Size(45, 120);
			this.trackBodyworkGreenLightness.TabIndex = 61;
			this.trackBodyworkGreenLightness.TickFrequency = 10;
			this.trackBodyworkGreenLightness.Scroll += new System.EventHandler(this.trackBodywork_Scroll);
			// 
			// trackBodyworkRedHue
			// 
			this.trackBodyworkRedHue.Location = new System.Drawing.Point(8, 32);
			this.trackBodyworkRedHue.Maximum = 255;
			this.trackBodyworkRedHue.Name = "trackBodyworkRedHue";
			this.trackBodyworkRedHue.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBodyworkRedHue.Size = new System.Drawing.Size(45, 120);
			this.trackBodyworkRedHue.TabIndex = 60;
			this.trackBodyworkRedHue.TickFrequency = 10;
			this.trackBodyworkRedHue.Scroll += new System.EventHandler(this.trackBodywork_Scroll);
			// 
			// chkBodyworkHLSEnabled
			// 
			this.chkBodyworkHLSEnabled.Location = new System.Drawing.Point(120, 0);
			this.chkBodyworkHLSEnabled.Name = "chkBodyworkHLSEnabled";
			this.chkBodyworkHLSEnabled.Size = new System.Drawing.Size(48, 16);
			this.chkBodyworkHLSEnabled.TabIndex = 63;
			this.chkBodyworkHLSEnabled.Tag = "Set if the bodywork color is configured by RGB or HLS.";
			this.chkBodyworkHLSEnabled.Text = "HLS";
			this.chkBodyworkHLSEnabled.CheckedChanged += new System.EventHandler(this.chkBodyworkHLSEnabled_CheckedChanged);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                    this.lblRoofBlueSaturation,
                                                                                    this.lblRoofGreenLightness,
                                                                                    this.lblRoofRedHue,
                                                                                    this.trackRoofBlueSaturation,
                                                                                    this.trackRoofGreenLightness,
                                                                                    this.trackRoofRedHue,
                                                                                    this.chkRoofHLSEnabled});
			this.groupBox4.Location = new System.Drawing.Point(184, 240);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(176, 160);
			this.groupBox4.TabIndex = 60;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Roof && Details";
			// 
			// lblRoofBlueSaturation
			// 
			this.lblRoofBlueSaturation.Location = new System.Drawing.Point(112, 16);
			this.lblRoofBlueSaturation.Name = "lblRoofBlueSaturation";
			this.lblRoofBlueSaturation.Size = new System.Drawing.Size(56, 16);
			this.lblRoofBlueSaturation.TabIndex = 65;
			this.lblRoofBlueSaturation.Text = "Blue";
			// 
			// lblRoofGreenLightness
			// 
			this.lblRoofGreenLightness.Location = new System.Drawing.Point(56, 16);
			this.lblRoofGreenLightness.Name = "lblRoofGreenLightness";
			this.lblRoofGreenLightness.Size = new System.Drawing.Size(56, 16);
			this.lblRoofGreenLightness.TabIndex = 64;
			this.lblRoofGreenLightness.Text = "Green";
			// 
			// lblRoofRedHue
			// 
			this.lblRoofRedHue.Location = new System.Drawing.Point(8, 16);
			this.lblRoofRedHue.Name = "lblRoofRedHue";
			this.lblRoofRedHue.Size = new System.Drawing.Size(40, 16);
			this.lblRoofRedHue.TabIndex = 63;
			this.lblRoofRedHue.Text = "Red";
			// 
			// trackRoofBlueSaturation
			// 
			this.trackRoofBlueSaturation.Location = new System.Drawing.Point(112, 32);
			this.trackRoofBlueSaturation.Maximum = 255;
			this.trackRoofBlueSaturation.Name = "trackRoofBlueSaturation";
			this.trackRoofBlueSaturation.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackRoofBlueSaturation.Size = new System.Drawing.Size(45, 120);
			this.trackRoofBlueSaturation.TabIndex = 62;
			this.trackRoofBlueSaturation.TickFrequency = 10;
			this.trackRoofBlueSaturation.Scroll += new System.EventHandler(this.trackRoof_Scroll);
			// 
			// trackRoofGreenLightness
			// 
			this.trackRoofGreenLightness.Location = new System.Drawing.Point(56, 32);
			this.trackRoofGreenLightness.Maximum = 255;
			this.trackRoofGreenLightness.Name = "trackRoofGreenLightness";
			this.trackRoofGreenLightness.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackRoofGreenLightness.Size = new System.Drawing.Size(45, 120);
			this.trackRoofGreenLightness.TabIndex = 61;
			this.trackRoofGreenLightness.TickFrequency = 10;
			this.trackRoofGreenLightness.Scroll += new System.EventHandler(this.trackRoof_Scroll);
			// 
			// trackRoofRedHue
			// 
			this.trackRoofRedHue.Location = new System.Drawing.Point(8, 32);
			this.trackRoofRedHue.Maximum = 255;
			this.trackRoofRedHue.Name = "trackRoofRedHue";
			this.trackRoofRedHue.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackRoofRedHue.Size = new System.Drawing.Size(45, 120);
			this.trackRoofRedHue.TabIndex = 60;
			this.trackRoofRedHue.TickFrequency = 10;
			this.trackRoofRedHue.Scroll += new System.EventHandler(this.trackRoof_Scroll);
			// 
			// chkRoofHLSEnabled
			// 
			this.chkRoofHLSEnabled.Location = new System.Drawing.Point(120, 0);
			this.chkRoofHLSEnabled.Name = "chkRoofHLSEnabled";
			this.chkRoofHLSEnabled.Size = new System.Drawing.Size(48, 16);
			this.chkRoofHLSEnabled.TabIndex = 64;
			this.chkRoofHLSEnabled.Tag = "Set if the roof color is configured by RGB or HLS.";
			this.chkRoofHLSEnabled.Text = "HLS";
			this.chkRoofHLSEnabled.CheckedChanged += new System.EventHandler(this.chkRoofHLSEnabled_CheckedChanged);
			// 
			// pictureVariableColours
			// 
			this.pictureVariableColours.BorderColor = System.Drawing.SystemColors.Control;
			this.pictureVariableColours.FileName = "Mini_16E.bmp";
			fillColor2.DisplayColor = System.Drawing.Color.SteelBlue;
			fillColor2.OriginalColor = System.Drawing.Color.FromArgb(((System.Byte)(120)), ((System.Byte)(160)), ((System.Byte)(140)));
			this.pictureVariableColours.Fill = fillColor2;
			this.pictureVariableColours.Location = new System.Drawing.Point(8, 40);
			this.pictureVariableColours.Name = "pictureVariableColours";
			this.pictureVariableColours.Size = new System.Drawing.Size(352, 192);
			this.pictureVariableColours.TabIndex = 58;
			replaceableColor2.DisplayColor = System.Drawing.Color.IndianRed;
			replaceableColor2.Enabled = true;
			replaceableColor2.OriginalColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(132)));
			replaceableColor3.Enabled = true;
			replaceableColor3.OriginalColor = System.Drawing.Color.Blue;
			replaceableColor4.DisplayColor = System.Drawing.Color.FromArgb(((System.Byte)(74)), ((System.Byte)(81)), ((System.Byte)(107)));
			replaceableColor4.Enabled = true;
			replaceableColor4.OriginalColor = System.Drawing.Color.Yellow;
			replaceableColor5.DisplayColor = System.Drawing.Color.FromArgb(((System.Byte)(140)), ((System.Byte)(16)), ((System.Byte)(8)));
			replaceableColor5.Enabled = true;
			replaceableColor5.OriginalColor = System.Drawing.Color.Red;
			replaceableColor6.DisplayColor = System.Drawing.SystemColors.Control;
			replaceableColor6.Enabled = true;
			replaceableColor6.OriginalColor = System.Drawing.Color.FromArgb(((System.Byte)(123)), ((System.Byte)(166)), ((System.Byte)(165)));
			replaceableColor7.DisplayColor = System.Drawing.SystemColors.Control;
			replaceableColor7.Enabled = true;
			replaceableColor7.OriginalColor = System.Drawing.Color.FromArgb(((System.Byte)(123)), ((System.Byte)(165)), ((System.Byte)(165)));
			this.pictureVariableColours.VariableColors = new VariableColorCollection(new ReplaceableColor[] {
																			  replaceableColor2,
																			  replaceableColor3,
																			  replaceableColor4,
																			  replaceableColor5,
																			  replaceableColor6,
																			  replaceableColor7});
			// 
			// groupVariableColoursInfo
			// 
			this.groupVariableColoursInfo.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                                   this.browseVariableColoursInfo});
			this.groupVariableColoursInfo.Location = new System.Drawing.Point(432, 8);
			this.groupVariableColoursInfo.Name = "groupVariableColoursInfo";
			this.groupVariableColoursInfo.Size = new System.Drawing.Size(272, 280);
			this.groupVariableColoursInfo.TabIndex = 56;
			this.groupVariableColoursInfo.TabStop = false;
			this.groupVariableColoursInfo.Text = "Information";
			// 
			// browseVariableColoursInfo
			// 
			this.browseVariableColoursInfo.ContainingControl = this;
			this.browseVariableColoursInfo.Enabled = true;
			this.browseVariableColoursInfo.Location = new System.Drawing.Point(8, 16);
			this.browseVariableColoursInfo.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("browseVariableColoursInfo.OcxState")));
			this.browseVariableColoursInfo.Size = new System.Drawing.Size(300, 256);
			this.browseVariableColoursInfo.TabIndex = 0;
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.ForeColor = System.Drawing.Color.Black;
			this.label4.Location = new System.Drawing.Point(8, 8);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(352, 32);
			this.label4.TabIndex = 55;
			this.label4.Text = "The picture control has varaiable colors which allow colors to be replaced by othe" +
				"r colors.";
			// 
			// PictureDemo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(752, 523);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.tabControl,
                                                                          this.cmdClose});
			this.MinimumSize = new System.Drawing.Size(402, 552);
			this.Name = "PictureDemo";
			this.Text = "CyveDex Picture Component Demonstration";
			this.Resize += new System.EventHandler(this.Demo_Resize);
			this.tabControl.ResumeLayout(false);
			this.tabProperties.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupStdPictureInfo.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.browsePropertiesInfo)).EndInit();
			this.groupPictureProperties.ResumeLayout(false);
			this.tabFill.ResumeLayout(false);
			this.groupFillInfo.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.browseFillInfo)).EndInit();
			this.tabVariableColours.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.trackBodyworkBlueSaturation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBodyworkGreenLightness)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBodyworkRedHue)).EndInit();
			this.groupBox4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.trackRoofBlueSaturation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackRoofGreenLightness)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackRoofRedHue)).EndInit();
			this.groupVariableColoursInfo.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.browseVariableColoursInfo)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion


		/// <summary>
		/// Single-threaded apartment is required by Windows Forms and by the hosted web browser
		/// ActiveX controls.
		/// </summary>
		[STAThread]
		static void Main(string[] cmd) 
		{	
			// The context starts without a main form, and the Idle handler fills it in once the
			// loop runs and the splash form has painted.
			context = new ApplicationContext();
			Application.Idle += new EventHandler(AppIdle);
			splashForm = new SplashForm();

			splashForm.Size = new Size(1, 1);
			splashForm.Show();
			// Controls[0] requires SplashForm to hold at least one control, or it throws
			// ArgumentOutOfRangeException.
			splashForm.Size = splashForm.Controls[0].Size;
			Screen screen = Screen.FromControl(splashForm);
			// Centres on the working area: for a width of 1280 and a splash 400 wide, Left = 640 −
			// 200 = 440.
			splashForm.Left = screen.WorkingArea.Width / 2 - splashForm.Width / 2;
			splashForm.Top = screen.WorkingArea.Height / 2 - splashForm.Height / 2;

			// Once MainForm is set, closing it ends the context and Run returns.
			Application.Run(context);
		}


		private static void AppIdle(object sender, EventArgs e)
		{
			if (context.MainForm == null)
			{
				// Unsubscribing with a new delegate works because removal matches on target and
				// method, so the form is built only once.
				Application.Idle -= new EventHandler(AppIdle);

				int tickCount = System.Environment.TickCount;
				
				context.MainForm = new PictureDemo();
				context.MainForm.Show();
				
				// Keeps the splash up for at least 2000 ms: if construction took 1500 ms, it
				// sleeps 500 ms on the UI thread.
				int waitTime = 2000 - (System.Environment.TickCount - tickCount);
				if (waitTime > 0) System.Threading.Thread.Sleep(waitTime);

				splashForm.Close();
				splashForm = null;
			}
		}


		/// <summary>
		/// Unless bDisplayInfo is set, the height is pinned to MinimumSize.Height. The tab control
		/// fills the width minus 25, and the close button sits right-aligned 10 below it.
		/// </summary>
		protected override void Demo_Resize(object sender, EventArgs e)
		{
			if(!this.bDisplayInfo)
			{
				this.Height = this.MinimumSize.Height;
			}
			

			this.tabControl.Width = this.Width - 25;
			this.tabControl.Height = this.Height - 55 - this.cmdClose.Height;

			this.cmdClose.Left = this.tabControl.Left + this.tabControl.Width - this.cmdClose.Width;
			this.cmdClose.Top = this.tabControl.Top + this.tabControl.Height + 10;

			
			// The first pass moves the group to Left 368, so later passes compare against 368. For
			// a tab width of 735, the info width is 735 − 368 − 15 = 352 and the browser is 337
			// wide.
			if(this.tabControl.Width > this.groupStdPictureInfo.Left)
			{
				this.groupStdPictureInfo.Top = 8;
				this.groupStdPictureInfo.Left = 368;
				this.groupStdPictureInfo.Width = this.tabControl.Width - this.groupStdPictureInfo.Left - 15;
				this.groupStdPictureInfo.Height = this.tabControl.Height - this.groupStdPictureInfo.Top - 35;
				// Setting this size raises the browser's Resize, which runs Demo_Resize again.
				// That second pass computes the same sizes, so the nesting stops there.
				this.browsePropertiesInfo.Width = this.groupStdPictureInfo.Width - 15;
				this.browsePropertiesInfo.Height = this.groupStdPictureInfo.Height - 25;
				// The properties group and the other two tabs' info groups copy the size of the
				// standard info group.
				MatchControlAspect(this.groupPictureProperties, this.groupStdPictureInfo);
				MatchControlAspect(this.propertiesGridPicture, this.browsePropertiesInfo);

				MatchControlAspect(this.groupFillInfo, this.groupStdPictureInfo);
				MatchControlAspect(this.browseFillInfo, this.browsePropertiesInfo);
				this.groupFillInfo.Visible = false;
				this.groupFillInfo.Visible = true;
				
				MatchControlAspect(this.groupVariableColoursInfo, this.groupStdPictureInfo);
				MatchControlAspect(this.browseVariableColoursInfo, this.browsePropertiesInfo);
				this.groupVariableColoursInfo.Visible = false;
				this.groupVariableColoursInfo.Visible = true;
			}
		}

		/// <summary>
		/// The button text holds the state: "Properties &gt;&gt;" means the grid is hidden. The
		/// "Visible" tag is what UpdateInformationButtonLabels reads.
		/// </summary>
		private void cmdShowProperties_Click(object sender, System.EventArgs e)
		{
			if(this.cmdShowProperties.Text == "Properties >>")
			{
				this.groupStdPictureInfo.Visible = false;
				this.groupPictureProperties.Visible = true;
				this.groupPictureProperties.Tag = "Visible";
				this.cmdShowProperties.Text = "Properties <<";
				this.cmdShowStdPictureInfo.Text = "Information >>";
				this.HideShowInforArea(true, this.cmdShowProperties);
			}
			else
			{
				this.groupPictureProperties.Tag = "";
				this.HideShowInforArea(false, this.cmdShowProperties);
			}
		}

		/// <summary>
		/// Showing the information page clears the properties tag, so later label updates no longer
		/// keep "Properties &lt;&lt;".
		/// </summary>
		private void cmdShowStdPictureInfo_Click(object sender, System.EventArgs e)
		{
			if(this.cmdShowStdPictureInfo.Text == "Information >>")
			{
				this.groupStdPictureInfo.Visible = true;
				this.groupPictureProperties.Visible = false;
				this.groupPictureProperties.Tag = "";
				this.cmdShowProperties.Text = "Properties >>";
				this.cmdShowStdPictureInfo.Text = "Information <<";
				this.HideShowInforArea(true);
			}
			else
			{
				this.HideShowInforArea(false);
			}
		}

		
		/// <summary>
		/// Trace: with label "Information &lt;&lt;" and cmdShowProperties showing "Properties
		/// &lt;&lt;", the info button becomes "Information &gt;&gt;", and the "Visible" tag keeps
		/// "Properties &lt;&lt;". Every path sets the fill and colour buttons to label, so the
		/// buttons on all three tabs agree.
		/// </summary>
		protected override void UpdateInformationButtonLabels(string label, Button button)
		{
			if(label == "Information <<")
			{
				if(button != null)
				{
					if(button.Text == "Properties <<" && button == this.cmdShowProperties)
					{
						this.cmdShowStdPictureInfo.Text = "Information >>";
					}
				}

				// cmdShowProperties_Click marks the properties group "Visible" while it shows; its
				// Tag is set in the designer, so this check never throws for a null Tag.
				if(this.groupPictureProperties.Tag.ToString()=="Visible")
				{
					this.cmdShowProperties.Text = "Properties <<";
				}
				else
				{
					this.cmdShowStdPictureInfo.Text = label;
				}
			}
			else
			{
				this.cmdShowProperties.Text = "Properties >>";
				this.cmdShowStdPictureInfo.Text = label;
			}
			this.cmdShowVariableColoursInfo.Text = label;
			this.cmdShowFillInfo.Text = label;
		}

		
		private void setBorderStyle(object sender, System.EventArgs e)
		{
			// Routes the click to the inherited overload, always targeting pictureStandard.
			this.setBorderStyle(sender, this.pictureStandard);
		}
		
		
		private void setShape(object sender, System.EventArgs e)
		{
			this.setShape(sender, this.pictureStandard);
		}
		
		private void chkKeepOriginalSize_CheckedChanged(object sender, System.EventArgs e)
		{
			this.pictureStandard.KeepOriginalSize = this.chkKeepOriginalSize.Checked;
		}

		private void chkPlay_CheckedChanged(object sender, System.EventArgs e)
		{
			// Throws InvalidCastException if "PlayEnabled" is not a Channel, and the cast
			// dereferences whatever GetObject returns.
			Channel channel = (Channel)this.configuration.Children.GetObject("PlayEnabled");
			channel.Value = new CyveDex.Values.Boolean(this.chkPlay.Checked);
		}
		private void chkSetManualFill_CheckedChanged(object sender, System.EventArgs e)
		{
			// In manual mode the needle is detached from the sine wave and enabled for dragging.
			// In automatic mode it follows "AutoFill", is drawn as a fill and is disabled.
			if(this.chkSetManualFill.Checked)
			{
				this.sliderFill.Needle.SourceChannel = null;
				this.sliderFill.Needle.Style = SliderNeedleStyles.Needle;
				this.sliderFill.Needle.Enabled = true;
			}
			else
			{
				
				this.sliderFill.Needle.SourceChannel = (Channel)this.configuration.Children.GetObject("AutoFill");
				this.sliderFill.Needle.Style = SliderNeedleStyles.Fill;
				this.sliderFill.Needle.Enabled = false;
				
			}
		}

		private void chkLightsOn_CheckedChanged(object sender, System.EventArgs e)
		{
			Channel channel = (Channel)this.configuration.Children.GetObject("LightsOff");
			// Inverted: checking Lights On sets LightsOff to false.
			channel.Value = new CyveDex.Values.Boolean(!this.chkLightsOn.Checked);
		}

		private void radioMini_CheckedChanged(object sender, System.EventArgs e)
		{
			// CheckedChanged fires both for the button gaining the check and for the one losing
			// it, so only the checked one loads its file.
			if(this.radioMini.Checked)
			{
				this.pictureVariableColours.FileName = Application.StartupPath + @"\MINI_16E.bmp";
			}
		}

		private void radioMondeo_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.radioMondeo.Checked)
			{
				this.pictureVariableColours.FileName = Application.StartupPath + @"\Mans_R.bmp";
			}	
		}


		/// <summary>
		/// Maximum is set before Value because a hue of 300 would be out of range while Maximum is
		/// still 255. Pure red (255,0,0) loads as hue 0, lightness 50 and saturation 100.
		/// </summary>
		private void chkBodyworkHLSEnabled_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.chkBodyworkHLSEnabled.Checked)
			{
				this.lblBodyWorkRedHue.Text = "Hue";
				this.lblBodyworkGreenLightness.Text = "Lightness";
				this.lblBodyworkBlueSaturation.Text = "Saturation";
			
				this.trackBodyworkRedHue.Maximum = 360;
				this.trackBodyworkRedHue.Value = Convert.ToInt32(this.pictureVariableColours.VariableColors[0].DisplayColor.GetHue());
			
				this.trackBodyworkGreenLightness.Maximum = 100;
				this.trackBodyworkGreenLightness.Value = Convert.ToInt32(this.pictureVariableColours.VariableColors[0].DisplayColor.GetBrightness() * 100);
			
				this.trackBodyworkBlueSaturation.Maximum = 100;
				this.trackBodyworkBlueSaturation.Value = Convert.ToInt32(this.pictureVariableColours.VariableColors[0].DisplayColor.GetSaturation() * 100);
			
				// Recolours from the rounded trackbar values, so the colour can shift slightly.
				// The RGB branch skips this because its values copy exactly.
				trackBodywork_Scroll(null, null);
			}
			else
			{
				this.lblBodyWorkRedHue.Text = "Red";
				this.lblBodyworkGreenLightness.Text = "Green";
				this.lblBodyworkBlueSaturation.Text = "Blue";
			
				this.trackBodyworkRedHue.Maximum = 255;
				this.trackBodyworkRedHue.Value = this.pictureVariableColours.VariableColors[0].DisplayColor.R;
			
				this.trackBodyworkGreenLightness.Maximum = 255;
				this.trackBodyworkGreenLightness.Value = this.pictureVariableColours.VariableColors[0].DisplayColor.G;
			
				this.trackBodyworkBlueSaturation.Maximum = 255;
				this.trackBodyworkBlueSaturation.Value = this.pictureVariableColours.VariableColors[0].DisplayColor.B;
			}	
		}

		/// <summary>
		/// Same as the bodywork handler, but for VariableColors index 1 and the roof trackbars.
		/// </summary>
		private void chkRoofHLSEnabled_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.chkRoofHLSEnabled.Checked)
			{
				this.lblRoofRedHue.Text = "Hue";
				this.lblRoofGreenLightness.Text = "Lightness";
				this.lblRoofBlueSaturation.Text = "Saturation";
			
				this.trackRoofRedHue.Maximum = 360;
				this.trackRoofRedHue.Value = Convert.ToInt32(this.pictureVariableColours.VariableColors[1].DisplayColor.GetHue());
			
				this.trackRoofGreenLightness.Maximum = 100;
				this.trackRoofGreenLightness.Value = Convert.ToInt32(this.pictureVariableColours.VariableColors[1].DisplayColor.GetBrightness() * 100);
			
				this.trackRoofBlueSaturation.Maximum = 100;
				this.trackRoofBlueSaturation.Value = Convert.ToInt32(this.pictureVariableColours.VariableColors[1].DisplayColor.GetSaturation() * 100);

				trackRoof_Scroll(null, null);				
			}
			else
			{
				this.lblRoofRedHue.Text = "Red";
				this.lblRoofGreenLightness.Text = "Green";
				this.lblRoofBlueSaturation.Text = "Blue";
			
				this.trackRoofRedHue.Maximum = 255;
				this.trackRoofRedHue.Value = this.pictureVariableColours.VariableColors[1].DisplayColor.R;
			
				this.trackRoofGreenLightness.Maximum = 255;
				this.trackRoofGreenLightness.Value = this.pictureVariableColours.VariableColors[1].DisplayColor.G;
			
				this.trackRoofBlueSaturation.Maximum = 255;
				this.trackRoofBlueSaturation.Value = this.pictureVariableColours.VariableColors[1].DisplayColor.B;
			}
		}

		private void trackBodywork_Scroll(object sender, System.EventArgs e)
		{
			if(this.chkBodyworkHLSEnabled.Checked)
			{
				// Hue passes in degrees, while lightness and saturation pass as fractions: a
				// trackbar value of 50 becomes 0.5.
				this.pictureVariableColours.VariableColors[0].DisplayColor = this.HLSToRGB(this.trackBodyworkRedHue.Value, Convert.ToDouble(this.trackBodyworkGreenLightness.Value) / 100, Convert.ToDouble(this.trackBodyworkBlueSaturation.Value) / 100);
			}
			else
			{
				this.pictureVariableColours.VariableColors[0].DisplayColor = Color.FromArgb(this.trackBodyworkRedHue.Value, this.trackBodyworkGreenLightness.Value, this.trackBodyworkBlueSaturation.Value);
			}
		}

		private void trackRoof_Scroll(object sender, System.EventArgs e)
		{
			if(this.chkRoofHLSEnabled.Checked)
			{
				this.pictureVariableColours.VariableColors[1].DisplayColor = this.HLSToRGB(this.trackRoofRedHue.Value, Convert.ToDouble(this.trackRoofGreenLightness.Value) / 100, Convert.ToDouble(this.trackRoofBlueSaturation.Value) / 100);
			}
			else
			{
				this.pictureVariableColours.VariableColors[1].DisplayColor = Color.FromArgb(this.trackRoofRedHue.Value, this.trackRoofGreenLightness.Value, this.trackRoofBlueSaturation.Value);
			}
		}

		
		/// <summary>
		/// Wraps hue once (400 → 40, −60 → 300). The result rises from n1 to n2 over 0–60, holds n2
		/// up to 180, falls back to n1 by 240 and stays there. With n1 = 0 and n2 = 1, hue 30 gives
		/// 0.5.
		/// </summary>
		private static double hls_to_rgb_value(double n1, double n2, double hue)
		{
			if(hue > 360)
				hue -= 360;
			if(hue < 0)
				hue += 360;
			double clr;
			if(hue < 60)
				clr = n1 + (n2 - n1) * hue / 60;
			else if(hue < 180)
				clr = n2;
			else if(hue < 240)
				clr = n1 + (n2 - n1) * (240 - hue) / 60;
			else
				clr = n1;			
			
			return clr;
		}
		
	
		/// <summary>
		/// Trace for hue 0, lightness 0.5, saturation 1: m2 = 1 and m1 = 0. Red uses hue 120 → 1,
		/// green hue 0 → 0, blue −120 → 240 → 0, giving (255, 0, 0).
		/// </summary>
		private Color HLSToRGB(double hue, double lightness, double saturation)
		{
			// Lightness is clamped to [0, 1]; saturation and hue are not clamped here.
			lightness = (lightness <= 1) ? lightness : 1;
			lightness= (lightness >= 0) ? lightness : 0;
			if(hue == 0 && saturation == 0)
			{
				// Convert.ToByte rounds to the nearest value, taking the even one on ties, so
				// lightness 0.5 gives 127.5 → 128.
				return Color.FromArgb(
					Convert.ToByte(255 * lightness), 
					Convert.ToByte(255 * lightness), 
					Convert.ToByte(255 * lightness));
			}
			else
			{

				double red, green, blue;

				double m2;
				if(lightness <= 0.5)
					m2 = lightness * (1 + saturation);
				else
					m2 = lightness + saturation - lightness * saturation;
				double m1 = 2 * lightness - m2;
			
				// Saturation 0 gives grey at the chosen lightness whatever the hue, so a hue
				// slider away from 0 keeps the grey.
				if(saturation == 0)
				{
					blue = green = red = lightness;
				}
				else
				{
					red = hls_to_rgb_value(m1, m2, hue + 120);
					green = hls_to_rgb_value(m1, m2, hue);
					blue = hls_to_rgb_value(m1, m2, hue - 120);
				}
				return Color.FromArgb(
					Convert.ToByte(red * 255), 
					Convert.ToByte(green * 255), 
					Convert.ToByte(blue * 255));
			}
		}

		/// <summary>
		/// Shared by the fill and variable colour buttons. "Information &gt;&gt;" means the area is
		/// hidden, so the click shows it.
		/// </summary>
		private void cmdShowInfo_Click(object sender, EventArgs e)
		{
			Button button = (Button)sender;
			
			this.HideShowInforArea(button.Text == "Information >>", button);
		}

		private void chkFillEnabled_CheckedChanged(object sender, System.EventArgs e)
		{
			Channel channel = (Channel)this.configuration.Children.GetObject("FillEnabled");
			// The initial call in the constructor runs before Connect, so the picture sees the
			// designer's checked state.
			channel.Value = new CyveDex.Values.Boolean(this.chkFillEnabled.Checked);
		}

		/// <summary>
		/// CheckedChanged fires for both the button gaining the check and the one losing it. The
		/// checked button's own TextAlign doubles as the picture's alignment, so each option's
		/// TextAlign decides where the image sits.
		/// </summary>
		private void SetAlignment(object sender, System.EventArgs e)
		{
			RadioButton radioButton = (RadioButton)sender;
			if(radioButton.Checked)
			{
				this.pictureStandard.Alignment = radioButton.TextAlign;
			}
		}


	}

}
