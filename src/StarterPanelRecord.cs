/*
 * Holds the layout and look of a panel as plain settable data: a background image, fifteen image
 * elements, seven label positions, a label font and colour, two gradient colours, a text colour
 * and a display position. No property checks or derives anything; the record nests
 * PanelImageRecord objects, which carry their own position and images, and adds label positions
 * beside the LED elements. Every member keeps its default until assigned through the properties.
 */
using System;
using System.Drawing;

namespace IxreVio
{
  /// <summary>
  /// Serialization takes every field, so any field added must be of a serializable type or
  /// serializing the record fails.
  /// </summary>
  [Serializable()] 
  public class StarterPanelRecord
  {
    /// <summary>
    /// Background image; null until set.
    /// </summary>
    Image panelImage;

    /// <summary>
    /// Reference fields, null until set; code reading them must handle an element that was never
    /// assigned.
    /// </summary>
    PanelImageRecord logo;
    PanelImageRecord startButton;
    PanelImageRecord stopButton;
    PanelImageRecord resetButton;
    PanelImageRecord qStopButton;
    PanelImageRecord tripButton;
    PanelImageRecord lockedButton;
    PanelImageRecord unLockedButton;
    /// <summary>
    /// The seven LED elements each have a matching label position field below.
    /// </summary>
    PanelImageRecord powerLED;
    PanelImageRecord restartDelayLED;
    PanelImageRecord startingLED;
    PanelImageRecord runningLED; 
    PanelImageRecord stoppingLED;
    PanelImageRecord trippedLED;
    PanelImageRecord simulationLED;

    /// <summary>
    /// Label positions are separate from the LED records' own ImagePosition values; a Point left
    /// unset is (0,0).
    /// </summary>
    Point powerLEDLabelPos;
    Point restartDelayLEDLabelPos;
    Point startingLEDLabelPos; 
    Point runningLEDLabelPos;
    Point stoppingLEDLabelPos;
    Point trippedLEDLabelPos;
    Point simulationLEDLabelPos;
    
    /// <summary>
    /// Null until set, like the other reference fields.
    /// </summary>
    Font labelFont;
    /// <summary>
    /// Color fields left unset hold Color.Empty.
    /// </summary>
    Color labelFontColour;

    /// <summary>
    /// Exposed as DisplayColourTop and DisplayColourBottom, not under the field names.
    /// </summary>
    Color gradientColourTop;
    Color gradientColourBottom;
    Color displayTextColour;

    Point displayPosition;

    public StarterPanelRecord()
    {
    }

    public Image PanelImage
    {get{return panelImage;}
     set{panelImage = value;}}

    public PanelImageRecord Logo
    {get{return logo;}
     set{logo = value;}}

    public PanelImageRecord StartButton
    {get{return startButton;}
     set{startButton = value;}}

    public PanelImageRecord StopButton
    {get{return stopButton;}
     set{stopButton = value;}}

    public PanelImageRecord ResetButton
    {get{return resetButton;}
     set{resetButton = value;}}

    public PanelImageRecord QStopButton
    {get{return qStopButton;}
     set{qStopButton = value;}}

    public PanelImageRecord TripButton
    {get{return tripButton;}
     set{tripButton = value;}}

    public PanelImageRecord LockedButton
    {get{return lockedButton;}
     set{lockedButton = value;}}

    public PanelImageRecord UnLockedButton
    {get{return unLockedButton;}
     set{unLockedButton = value;}}

    public PanelImageRecord PowerLED
    {get{return powerLED;}
     set{powerLED = value;}}

    public PanelImageRecord RestartDelayLED
    {get{return restartDelayLED;}
     set{restartDelayLED = value;}}

    public PanelImageRecord StartingLED
    {get{return startingLED;}
     set{startingLED = value;}}

    public PanelImageRecord RunningLED
    {get{return runningLED;}
     set{runningLED = value;}}

    public PanelImageRecord StoppingLED
    {get{return stoppingLED;}
     set{stoppingLED = value;}}

    public PanelImageRecord TrippedLED
    {get{return trippedLED;}
     set{trippedLED = value;}}

    public PanelImageRecord SimulationLED
    {get{return simulationLED;}
     set{simulationLED = value;}}

    public Point PowerLEDLabelPos
    {get{return powerLEDLabelPos;}
     set{powerLEDLabelPos = value;}}

    public Point RestartDelayLEDLabelPos
    {get{return restartDelayLEDLabelPos;}
     set{restartDelayLEDLabelPos = value;}}

    public Point StartingLEDLabelPos
    {get{return startingLEDLabelPos;}
     set{startingLEDLabelPos = value;}}

    public Point RunningLEDLabelPos
    {get{return runningLEDLabelPos;}
     set{runningLEDLabelPos = value;}}

    public Point StoppingLEDLabelPos
    {get{return stoppingLEDLabelPos;}
     set{stoppingLEDLabelPos = value;}}

    public Point TrippedLEDLabelPos
    {get{return trippedLEDLabelPos;}
     set{trippedLEDLabelPos = value;}}

    public Point SimulationLEDLabelPos
    {get{return simulationLEDLabelPos;}
     set{simulationLEDLabelPos = value;}}

    public Font LabelFont
    {get{return labelFont;}
     set{labelFont = value;}}

    public Color LabelFontColour
    {get{return labelFontColour;}
     set{labelFontColour = value;}}

    public Color DisplayColourTop
    {get{return gradientColourTop;}
     set{gradientColourTop = value;}}

    public Color DisplayColourBottom
    {get{return gradientColourBottom;}
     set{gradientColourBottom = value;}}

    public Color DisplayTextColour
    {get{return displayTextColour;}
     set{displayTextColour = value;}}

    /// <summary>
    /// Backs onto displayPosition despite the shorter property name.
    /// </summary>
    public Point DisplayPos
    {get{return displayPosition;}
     set{displayPosition = value;}}
  }
}
