/*
 * Holds a position and two images, a default and an active one; all three are set through
 * properties after the empty constructor.
 */
using System;
using System.Drawing;

namespace IxreVio
{
  [Serializable()] 
  public class PanelImageRecord
  {
         Point imagePosition;
         Image defaultImage;
         Image activeImage;

         public PanelImageRecord()
         {
         }

         public Point ImagePosition
         {get{return imagePosition;}
          set{imagePosition = value;}}

         public Image DefaultImage
         {get{return defaultImage;}
          set{defaultImage = value;}}

         public Image ActiveImage
         {get{return activeImage;}
          set{activeImage = value;}}
  }
}
