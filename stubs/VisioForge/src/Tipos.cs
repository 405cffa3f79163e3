// Stands for the VisioForge Video Capture SDK's types (VisioForge.Types, .Types.Sources,
// .Types.OutputFormat): the enums and settings objects the screen recorder sets.
using System;
using System.Collections.Generic;

namespace VisioForge.Types
{
    public enum VFScreenCaptureMode { FULL_SCREEN_GDI, SINGLE_WINDOW_GDI }
    public enum VFMP4Mode { H264_PROFILE_BASELINE, XVID }
    public enum VFMFCommonRateControlMode { CBR, Quality }
    public enum VFVideoCaptureMode { VideoPreview, ScreenCapture }
    public enum VFBarcodeType { None }
    public enum DecklinkInput { SDISDIHDMI }
    public enum DecklinkCaptureTimecodeSource { RP188 }
    public enum VFDVVideoResolution { Full }
    public enum VFNetworkStreamingFormat { Native_RTSP }
    public enum VFPIPMode { NoPIP }
    public enum VFPIPResizeQuality { HQ }
    public enum VFSeparateCaptureMode { Time }
    public enum VFTVTunerMode { TVTuner }
    public enum VFTVTunerVideoFormat { PAL_D }

    /// <summary>An audio input as the SDK lists it.</summary>
    public class AudioCaptureDeviceInfo
    {
        public string Name { get; set; }
        public List<string> Formats { get; } = new List<string>();
        public List<string> Lines { get; } = new List<string>();
    }
}

namespace VisioForge.Types.Sources
{
    public class ScreenCaptureSourceSettings
    {
        public VisioForge.Types.VFScreenCaptureMode Mode { get; set; }
        public IntPtr WindowHandle { get; set; }
        public int FrameRate { get; set; } = 10;
        public bool FullScreen { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int DisplayIndex { get; set; }
        public bool AllowDesktopDuplicationEngine { get; set; }
        public bool GrabMouseCursor { get; set; }
    }
}

namespace VisioForge.Types.OutputFormat
{
    public class VFVideoSettings
    {
        public int Quality { get; set; } = 75;
        public VisioForge.Types.VFMFCommonRateControlMode RateControl { get; set; }
    }

    /// <summary>Asked-for MP4 output. The stand-in writes Motion-JPEG frames in an AVI container
    /// (players read the container from the file's content, whatever its extension);
    /// Video_v11.Quality is the JPEG quality.</summary>
    public class VFMP4Output
    {
        public VisioForge.Types.VFMP4Mode MP4Mode { get; set; }
        public VFVideoSettings Video_v11 { get; } = new VFVideoSettings();
    }
}
