/*
 * Holds the data types for controlling an Artemis camera: a struct of exposure parameters, an
 * exception that carries an error code, and a settings holder for a camera control dialog. The
 * holder stores the exposure struct boxed as a ValueType. Its static Copy moves the exposure,
 * cooling flag and set point between instances, and a static instance is kept for the whole
 * process.
 */
using System;
using System.Runtime.InteropServices;


//### artemis declarations
namespace RalriRix
{
public struct ArtemisExposureSettings
{
    public int binX;

    public int binY;

    public int sizeX;

    public int sizeY;

    public int startX;

    public int startY;

    public float duration;

    public bool preview;

    public bool dark;

    public bool subsample;

    /// <summary>
    /// Chaining to this() zero-fills every field first, so the struct is fully assigned before the
    /// individual assignments run.
    /// </summary>
    public ArtemisExposureSettings(int binX, int binY, int sizeX, int sizeY, int startX, int startY, float duration,
                                   [MarshalAs(UnmanagedType.U1)] bool preview, [MarshalAs(UnmanagedType.U1)] bool dark,
                                   [MarshalAs(UnmanagedType.U1)] bool subsample)
    : this()
    {
        this.binX = binX;
        this.binY = binY;
        this.sizeX = sizeX;
        this.sizeY = sizeY;
        this.startX = startX;
        this.startY = startY;
        this.duration = duration;
        this.preview = preview;
        this.dark = dark;
        this.subsample = subsample;
    }
}

public class ArtemisException : Exception
{
    private ArtemisErrorCode _errorCode;

    public ArtemisErrorCode ErrorCode
    {
        get
        {
            return _errorCode;
        }
    }

    public ArtemisException(string str) : base(str)
    {
        // Without an explicit code, the error is recorded as Undefined.
        _errorCode = ArtemisErrorCode.Undefined;
    }

    public ArtemisException(string str, ArtemisErrorCode errorCode) : base(str)
    {
        _errorCode = errorCode;
    }
}

/// <summary>
/// Class for moving exposure settings in and out of camera control dialog.
/// </summary>
public class ArtemisControlDialogSettings
{
    /// <summary>
    /// Holds a boxed ArtemisExposureSettings. Readers must cast it back, which gives a copy, so a
    /// changed copy has to be assigned back here.
    /// </summary>
    public ValueType Exposure;

    public int CoolingSetPoint;

    public bool CoolingOn;

    public ArtemisControlDialogSettings()
    {
        // A default struct has all fields zero or false, including duration.
        this.Exposure = new ArtemisExposureSettings();
        this.CoolingOn = false;
        this.CoolingSetPoint = 10;
    }

    public static void Copy(ArtemisControlDialogSettings src, ArtemisControlDialogSettings dest)
    {
        // Only the reference to the boxed struct is copied. Casting it back in either instance
        // gives an independent copy.
        dest.Exposure = src.Exposure;
        dest.CoolingOn = src.CoolingOn;
        dest.CoolingSetPoint = src.CoolingSetPoint;
    }

    /// <summary>
    /// This single static instance is created with the constructor defaults when the type
    /// initializes.
    /// </summary>
    public static ArtemisControlDialogSettings SavedExposureSettings = new ArtemisControlDialogSettings();
}
}
