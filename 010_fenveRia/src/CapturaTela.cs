/*
 * The constructor first runs RegistraDLLs, then clears a leftover stop file, points a watcher at
 * the temp folder and builds the capture control in setaPadrao. The caller must then call
 * setaCaminho, which stores the output path in nomeArquivo, before Start, which reads that path to
 * configure the source, audio and MP4 output and begin recording. The path also decides whether
 * the cursor and audio are recorded: both are on only when the full path contains "tela". The
 * watcher's Created handler ends everything. It calls Stop, deletes the trigger file and exits the
 * application's message loop.
 */
using GalteVan;
using System;
using System.Diagnostics;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using VisioForge.Types;
using VisioForge.Controls.UI.WinForms;
using VisioForge.Types.OutputFormat;
using VisioForge.Types.Sources;

namespace fenveRia
{
    /// <summary>
    /// Records the whole screen or one window to MP4 through the VisioForge VideoCapture control. A
    /// file named "video*.cdt" created in the temp folder stops the recording and ends the process.
    /// </summary>
    public class CapturaTela
    {
        /// <summary>
        /// Watches the temp folder for created "*.cdt" files. FileSystemWatcher_Created further
        /// narrows this to names starting with "video".
        /// </summary>
        FileSystemWatcher fileSystemWatcher;
        /// <summary>
        /// Created in code by setaPadrao and never placed on a form. It stays null if the
        /// constructor fails before setaPadrao runs.
        /// </summary>
        private VisioForge.Controls.UI.WinForms.VideoCapture VideoCapture1;
        /// <summary>
        /// Full ".mp4" path written by setaCaminho and read by Start. It is null until setaCaminho
        /// succeeds.
        /// </summary>
        string nomeArquivo;
        /// <summary>
        /// Path.GetTempPath ends with a directory separator, which is why the constructor can
        /// append "video.cdt" to it directly.
        /// </summary>
        private string pastaMonitorar = Path.GetTempPath();

        public CapturaTela()
        {

            // Runs before the try block, so the registration attempt happens even if the watcher
            // setup below fails.
            RegistraDLLs();
            try
            {
                // Deletes any leftover "video.cdt". Writing that name later is then a new
                // creation, and Created is the only event this class handles.
                if (File.Exists(Path.GetTempPath() + "video.cdt"))
                {
                    File.Delete(Path.GetTempPath() + "video.cdt");
                }
                fileSystemWatcher = new FileSystemWatcher();
                fileSystemWatcher.BeginInit();
                fileSystemWatcher.EnableRaisingEvents = true;
                // Only "*.cdt" files raise events. The handler then requires the name to start
                // with "video".
                fileSystemWatcher.Filter = "*.cdt";
                fileSystemWatcher.EndInit();
                if (!Directory.Exists(pastaMonitorar))
                {
                    Directory.CreateDirectory(pastaMonitorar);
                }
                fileSystemWatcher.Path = pastaMonitorar;
                fileSystemWatcher.Created += new FileSystemEventHandler(this.FileSystemWatcher_Created);
                // If any earlier step throws, this call is skipped and the exception is only
                // logged, so the constructor still returns normally.
                setaPadrao();
            }
            catch (Exception exception1)
            {
                GalteVan.ArqLog.GeraLog("FenveRia", "Log", exception1.StackTrace + " - " + exception1.Message);
                return;
            }

        }
        /// <summary>
        /// Runs on the watcher's event thread. StartsWith here is case-sensitive, so "video.cdt"
        /// and "video2.cdt" match but "Video.cdt" does not. Stop runs before Exit so the recording
        /// is ended before the message loop from Program closes. If stopping or deleting throws,
        /// the handler still exits.
        /// </summary>
        private void FileSystemWatcher_Created(object sender, FileSystemEventArgs e)
        {
            try
            {
                if (e.Name.StartsWith("video"))
                {
                    Stop();
                    File.Delete(e.FullPath);
                    Application.Exit();
                }
            }
            catch (Exception ex)
            {
                ArqLog.GeraLog("FenveRia", "Log", ex.StackTrace + " - " + ex.Message);
                Application.Exit();
            }
        }

        /// <summary>
        /// Returns false only when the folder is missing. A non-empty name gives "pasta\nome.mp4",
        /// and an existing file of that name is not checked for. An empty name takes the first
        /// unused "telaN.mp4". For example, with tela1.mp4 and tela2.mp4 present, num goes 1, 2, 3
        /// and the result is "pasta\tela3.mp4".
        /// </summary>
        public bool setaCaminho(string pasta, string nome)
        {
            if (!Directory.Exists(pasta))
            {
                ArqLog.GeraLog("FenveRia", "Log", "Pasta não encontrada: " + pasta);
                return false;
            }
            if (nome != "")
            {
                this.nomeArquivo = pasta + "\\" + nome + ".mp4";
                return true;
            }
            int num = 1;
            this.nomeArquivo = pasta + "\\tela" + num + ".mp4";
            while (File.Exists(this.nomeArquivo))
            {
                num++;
                this.nomeArquivo = pasta + "\\tela" + num + ".mp4";
            }
            return true;
        }
        /// <summary>
        /// A non-zero janela records that single window, and IntPtr.Zero records the full screen.
        /// frame becomes the capture frame rate. This method depends on setaCaminho having set
        /// nomeArquivo.
        /// </summary>
        public void Start(IntPtr janela, int frame)
        {
            this.VideoCapture1.Video_Renderer.Zoom_Ratio = 0;
            this.VideoCapture1.Video_Renderer.Zoom_ShiftX = 0;
            this.VideoCapture1.Video_Renderer.Zoom_ShiftY = 0;
            this.VideoCapture1.Debug_Mode = false;
            this.VideoCapture1.Debug_Dir = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\VisioForge\";
            this.VideoCapture1.Video_Sample_Grabber_Enabled = true;
            this.VideoCapture1.Screen_Capture_Source = new VisioForge.Types.Sources.ScreenCaptureSourceSettings();
            if (janela != IntPtr.Zero)
            {
                this.VideoCapture1.Screen_Capture_Source.Mode = VisioForge.Types.VFScreenCaptureMode.SINGLE_WINDOW_GDI;
                // The handle is cleared before the guarded assignment. If that assignment throws,
                // the zero check below sees IntPtr.Zero, shows the message and returns without
                // starting.
                VideoCapture1.Screen_Capture_Source.WindowHandle = IntPtr.Zero;
                try
                {
                    VideoCapture1.Screen_Capture_Source.WindowHandle = janela;
                }
                catch { }
                if (VideoCapture1.Screen_Capture_Source.WindowHandle == IntPtr.Zero)
                {
                    MessageBox.Show("Incorrect window title for screen capture.");
                    return;
                }

            }
            else
            {
                this.VideoCapture1.Screen_Capture_Source.Mode = VisioForge.Types.VFScreenCaptureMode.FULL_SCREEN_GDI;
            }

            this.VideoCapture1.Screen_Capture_Source.FrameRate = frame;
            // These region, display and engine values are fixed and do not depend on janela or
            // frame.
            this.VideoCapture1.Screen_Capture_Source.FullScreen = true;
            this.VideoCapture1.Screen_Capture_Source.Top = 0;
            this.VideoCapture1.Screen_Capture_Source.Bottom = 480;
            this.VideoCapture1.Screen_Capture_Source.Left = 0;
            this.VideoCapture1.Screen_Capture_Source.Right = 640;
            this.VideoCapture1.Screen_Capture_Source.DisplayIndex = 1;
            this.VideoCapture1.Screen_Capture_Source.AllowDesktopDuplicationEngine = false;
            if (nomeArquivo.Contains("tela"))
            {
                this.VideoCapture1.Screen_Capture_Source.GrabMouseCursor = true;
                this.VideoCapture1.Audio_RecordAudio = true;
                this.VideoCapture1.Audio_PlayAudio = false;
                // Prefers the first device that reports at least one format, and falls back to the
                // first device of any kind. With no devices at all, the device fields keep the
                // empty values from setaPadrao.
                AudioCaptureDeviceInfo deviceInfo = this.VideoCapture1.Audio_CaptureDevicesInfo.FirstOrDefault(a => a.Formats.Any());
                if (deviceInfo == null)
                {
                    deviceInfo = this.VideoCapture1.Audio_CaptureDevicesInfo.FirstOrDefault();
                }
                if (deviceInfo != null)
                {
                    this.VideoCapture1.Audio_CaptureDevice = deviceInfo.Name;
                    // A device with no formats or lines gets an empty string instead of null.
                    this.VideoCapture1.Audio_CaptureDevice_Format = deviceInfo.Formats.FirstOrDefault() ?? "";
                    this.VideoCapture1.Audio_CaptureDevice_Line = deviceInfo.Lines.FirstOrDefault() ?? "";
                }
            }

            this.VideoCapture1.Video_Effects_Enabled = true;
            // Effects are enabled, but the list is cleared, so no earlier effect carries into this
            // recording.
            this.VideoCapture1.Video_Effects_Clear();
            this.VideoCapture1.Mode = VFVideoCaptureMode.ScreenCapture;
            this.VideoCapture1.Output_Filename = this.nomeArquivo;
            VFMP4Output output = new VFMP4Output();
            // The H.264 baseline profile is used on Windows 7 or newer, and XVID is used on older
            // systems.
            output.MP4Mode = IsWindows7OrNewer() ? VisioForge.Types.VFMP4Mode.H264_PROFILE_BASELINE : VisioForge.Types.VFMP4Mode.XVID;
            output.Video_v11.Quality = 0x5f;
            output.Video_v11.RateControl = VFMFCommonRateControlMode.Quality;
            this.VideoCapture1.Output_Format = output;
            this.VideoCapture1.Start(false);
        }
        public void Stop()
        {
            this.VideoCapture1.Stop();
        }
        /// <summary>
        /// Windows 7 reports version 6.1. So 6.0 gives false, while 6.1, 6.2 and 10.0 give true.
        /// </summary>
        private bool IsWindows7OrNewer()
        {
            Version version = Environment.OSVersion.Version;
            if (version.Major > 6)
            {
                return true;
            }
            return ((version.Major == 6) && (version.Minor >= 1));
        }
        /// <summary>
        /// Sets designer-style defaults on a new control. Audio recording is off, the screen source
        /// is null and the mode is VideoPreview. Start later replaces the mode, screen source,
        /// output and audio settings it needs.
        /// </summary>
        private void setaPadrao()
        {

            this.VideoCapture1 = new VisioForge.Controls.UI.WinForms.VideoCapture();
            this.VideoCapture1.SetLicenseKey("XXXX-XXXX-XXXX-XXXX-XXXX-XXXX", "Example Licensee", "licensee@example.com");
            this.VideoCapture1.Additional_Audio_CaptureDevice_MixChannels = false;
            this.VideoCapture1.Audio_CaptureDevice = "";
            this.VideoCapture1.Audio_CaptureDevice_CustomLatency = 0;
            this.VideoCapture1.Audio_CaptureDevice_Format = "";
            this.VideoCapture1.Audio_CaptureDevice_Format_UseBest = true;
            this.VideoCapture1.Audio_CaptureDevice_Line = "";
            this.VideoCapture1.Audio_CaptureDevice_MasterDevice = null;
            this.VideoCapture1.Audio_CaptureDevice_MasterDevice_Format = null;
            this.VideoCapture1.Audio_CaptureDevice_Path = null;
            this.VideoCapture1.Audio_CaptureSourceFilter = null;
            this.VideoCapture1.Audio_Channel_Mapper = null;
            this.VideoCapture1.Audio_Decoder = null;
            this.VideoCapture1.Audio_Effects_Enabled = false;
            this.VideoCapture1.Audio_Effects_UseLegacyEffects = false;
            this.VideoCapture1.Audio_Enhancer_Enabled = false;
            this.VideoCapture1.Audio_OutputDevice = "Default DirectSound Device";
            this.VideoCapture1.Audio_PCM_Converter = null;
            this.VideoCapture1.Audio_PlayAudio = false;
            this.VideoCapture1.Audio_RecordAudio = false;
            this.VideoCapture1.Audio_Sample_Grabber_Enabled = false;
            this.VideoCapture1.Audio_VUMeter_Enabled = false;
            this.VideoCapture1.Audio_VUMeter_Pro_Enabled = false;
            this.VideoCapture1.Audio_VUMeter_Pro_Volume = 100;
            this.VideoCapture1.BackColor = System.Drawing.Color.Black;
            this.VideoCapture1.Barcode_Reader_Enabled = false;
            this.VideoCapture1.Barcode_Reader_Type = VFBarcodeType.None;
            this.VideoCapture1.BDA_Source = null;
            this.VideoCapture1.ChromaKey = null;
            this.VideoCapture1.Custom_Source = null;
            this.VideoCapture1.Debug_Dir = "";
            this.VideoCapture1.Debug_Mode = false;
            this.VideoCapture1.Decklink_Input = DecklinkInput.SDISDIHDMI;
            this.VideoCapture1.Decklink_Input_Capture_Timecode_Source = VisioForge.Types.DecklinkCaptureTimecodeSource.RP188;
            this.VideoCapture1.Decklink_Input_IREUSA = false;
            this.VideoCapture1.Decklink_Input_SMPTE = false;
            this.VideoCapture1.Decklink_Output = null;
            this.VideoCapture1.Decklink_Source = null;
            this.VideoCapture1.DirectCapture_Muxer = null;
            this.VideoCapture1.DV_Decoder_Video_Resolution = VFDVVideoResolution.Full;
            this.VideoCapture1.Face_Tracking = null;
            this.VideoCapture1.IP_Camera_Source = null;
            this.VideoCapture1.Location = new System.Drawing.Point(387, 26);
            this.VideoCapture1.Mode = VFVideoCaptureMode.VideoPreview;
            this.VideoCapture1.Motion_Detection = null;
            this.VideoCapture1.Motion_DetectionEx = null;
            this.VideoCapture1.MPEG_Audio_Decoder = "";
            this.VideoCapture1.MPEG_Demuxer = null;
            this.VideoCapture1.MPEG_Video_Decoder = "";
            this.VideoCapture1.MultiScreen_Enabled = false;
            this.VideoCapture1.Name = "VideoCapture1";
            this.VideoCapture1.Network_Streaming_Audio_Enabled = false;
            this.VideoCapture1.Network_Streaming_Enabled = false;
            this.VideoCapture1.Network_Streaming_Format = VisioForge.Types.VFNetworkStreamingFormat.Native_RTSP;
            this.VideoCapture1.Network_Streaming_Network_Port = 10;
            this.VideoCapture1.Network_Streaming_Output = null;
            this.VideoCapture1.Network_Streaming_URL = "";
            this.VideoCapture1.Network_Streaming_WMV_Maximum_Clients = 10;
            this.VideoCapture1.Output_Filename = "";
            this.VideoCapture1.Output_Format = null;
            this.VideoCapture1.PIP_AddSampleGrabbers = false;
            this.VideoCapture1.PIP_ChromaKeySettings = null;
            this.VideoCapture1.PIP_Mode = VisioForge.Types.VFPIPMode.NoPIP;
            this.VideoCapture1.PIP_ResizeQuality = VisioForge.Types.VFPIPResizeQuality.HQ;
            this.VideoCapture1.Push_Source = null;
            this.VideoCapture1.Screen_Capture_Source = null;
            this.VideoCapture1.SeparateCapture_AutostartCapture = false;
            this.VideoCapture1.SeparateCapture_Enabled = false;
            this.VideoCapture1.SeparateCapture_Filename_Mask = "output %yyyy-%MM-%dd %hh-%mm-%ss.%ext";
            this.VideoCapture1.SeparateCapture_FileSizeThreshold = 0L;
            this.VideoCapture1.SeparateCapture_GMFMode = true;
            this.VideoCapture1.SeparateCapture_Mode = VFSeparateCaptureMode.Time;
            this.VideoCapture1.SeparateCapture_TimeThreshold = 0L;
            this.VideoCapture1.Size = new System.Drawing.Size(430, 308);
            this.VideoCapture1.Start_DelayEnabled = false;
            this.VideoCapture1.TabIndex = 93;
            this.VideoCapture1.Tags = null;
            this.VideoCapture1.Timeshift_Settings = null;
            this.VideoCapture1.TVTuner_Channel = 0;
            this.VideoCapture1.TVTuner_Country = "";
            this.VideoCapture1.TVTuner_FM_Tuning_StartFrequency = 80000000;
            this.VideoCapture1.TVTuner_FM_Tuning_Step = 160000000;
            this.VideoCapture1.TVTuner_FM_Tuning_StopFrequency = 0;
            this.VideoCapture1.TVTuner_Frequency = 0;
            this.VideoCapture1.TVTuner_InputType = "";
            this.VideoCapture1.TVTuner_Mode = VFTVTunerMode.TVTuner;
            this.VideoCapture1.TVTuner_Name = "";
            this.VideoCapture1.TVTuner_TVFormat = VFTVTunerVideoFormat.PAL_D;
            this.VideoCapture1.Video_CaptureDevice = "";
            this.VideoCapture1.Video_CaptureDevice_Format = "";
            this.VideoCapture1.Video_CaptureDevice_Format_UseBest = true;
            this.VideoCapture1.Video_CaptureDevice_FrameRate = 0D;
            this.VideoCapture1.Video_CaptureDevice_InternalMPEGEncoder_Name = "";
            this.VideoCapture1.Video_CaptureDevice_IsAudioSource = false;
            this.VideoCapture1.Video_CaptureDevice_Path = null;
            this.VideoCapture1.Video_CaptureDevice_UseClosedCaptions = false;
            this.VideoCapture1.Video_CaptureDevice_UseRAWSampleGrabber = false;
            this.VideoCapture1.Video_Crop = null;
            this.VideoCapture1.Video_Decoder = null;
            this.VideoCapture1.Video_Effects_AllowMultipleStreams = false;
            this.VideoCapture1.Video_Effects_Enabled = false;
        }
        /// <summary>
        /// This is skipped when reg_special.log sits beside the executable, and this method never
        /// writes that file. The path comes from lowercasing the executable path and replacing
        /// "fenveria.exe". Under any other executable name nothing is replaced, the path is the
        /// executable itself, and the method always returns here.
        /// </summary>
        private void RegistraDLLs()
        {
            if (File.Exists(Application.ExecutablePath.ToLower().Replace("fenveria.exe", "reg_special.log")))
            {
                return;
            }
            // The "runas" verb asks Windows to elevate the process. The relative "codec\..." paths
            // resolve against the current working directory.
            Process process = new Process();
            bool iniciado = false;
            try
            {
                process.StartInfo.FileName = "codec\\reg_special.exe";
                process.StartInfo.Verb = "runas";
                // iniciado stays false if Start throws, for example when elevation is refused. The
                // finally block then only closes the handle.
                iniciado = process.Start();
                // Waits up to 30000 ms. On timeout the exception skips the DLL copy and is only
                // logged.
                if (!process.WaitForExit(30000))
                {
                    throw new Exception("Registro de arquivos não finalizado!");
                }
                // File.Copy without an overwrite flag throws when the target already exists. That
                // exception is logged like the others.
                File.Copy("codec\\VisioForge_MFP64.dll", "VisioForge_MFP64.dll");
            }
            catch (Exception exception1)
            {
                ArqLog.GeraLog("FenveRia", "Log", exception1.StackTrace + " - " + exception1.Message);
            }
            finally
            {
                // Kills the helper only if it started and is still running, which happens after a
                // timeout. Otherwise the process handle is released with Close.
                if (iniciado && !process.HasExited)
                {
                    process.Kill();
                }
                else
                {
                    process.Close();
                }
            }
        }
    }
}
