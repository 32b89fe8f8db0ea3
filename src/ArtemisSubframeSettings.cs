using System;

namespace RalriRix
{
    /// <summary>
    /// Structure describing subframe settings. Subframe is the rectangular region with arbitrary dimensions.
    /// Subframe settings must be set before exposure and readout is started (ArtemisCCD::SubframeEnable method must be called before SetTestExposure, StartExposure or StartColourExposure methods are called).
    /// If subframe setting are not valid (subframe out of bounds ...) Exception is thrown
    /// </summary>
    public class ArtemisSubframeSettings
    {
        /// <summary>
        /// All fields start at zero, giving an empty region at the origin until they are set.
        /// </summary>
        public ArtemisSubframeSettings()
        {
           PosX     = 0;
           PosY     = 0;
           Width    = 0;
           Height   = 0;
        }

        /// <summary>
        /// X coordinate of the top-left corner of subframe
        /// </summary>
        public int PosX;
        /// <summary>
        /// Y coordinate of the top-left corner of subframe
        /// </summary>
        public int PosY;         
        /// <summary>
        /// Subframe width (number of columns). Valid when subframing is enabled and parameters are set
        /// </summary>
        public int Width;        
        /// <summary>
        /// Subframe height (number of rows). Valid when subframing is enabled and parameters are set
        /// </summary>
        public int Height;

        /// <summary>
        /// Copy content of ArtemisSubframeSettings structure to another ArtemisSubframeSettings structure
        /// </summary>
        /// <param name="src">Source ArtemisSubframeSettings structure</param>
        /// <param name="dest">Destination ArtemisSubframeSettings structure</param>
        public static void Copy(ArtemisSubframeSettings src, ArtemisSubframeSettings dest)
        {
            // Copies field by field, so dest stays a separate object; both arguments must be
            // non-null or a NullReferenceException follows.
            dest.PosX = src.PosX;
            dest.PosY = src.PosY;
            dest.Width = src.Width;
            dest.Height = src.Height;
        }
    }
}
