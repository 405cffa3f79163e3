// Stands for VisioForge.Controls.UI.WinForms.VideoCapture (the Video Capture SDK's control): the
// members a screen recorder sets. In ScreenCapture mode Start() grabs this screen (the whole
// display; a window of this process when WindowHandle names one) at Screen_Capture_Source.FrameRate
// on a background thread and Stop() closes Output_Filename, a Motion-JPEG AVI file. No audio is
// recorded: Audio_CaptureDevicesInfo lists no device.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using VisioForge.Types;
using VisioForge.Types.OutputFormat;
using VisioForge.Types.Sources;

namespace VisioForge.Controls.UI.WinForms
{
    public class VideoRendererSettings
    {
        public double Zoom_Ratio { get; set; }
        public int Zoom_ShiftX { get; set; }
        public int Zoom_ShiftY { get; set; }
    }

    public class VideoCapture : Control
    {
        private Thread gravacao;
        private volatile bool parar;

        public void SetLicenseKey(string chave, string usuario, string email) { }

        public VideoRendererSettings Video_Renderer { get; } = new VideoRendererSettings();
        public ScreenCaptureSourceSettings Screen_Capture_Source { get; set; }
        public VFVideoCaptureMode Mode { get; set; }
        public string Output_Filename { get; set; }
        public VFMP4Output Output_Format { get; set; }
        public bool Debug_Mode { get; set; }
        public string Debug_Dir { get; set; }
        public bool Video_Sample_Grabber_Enabled { get; set; }
        public bool Video_Effects_Enabled { get; set; }
        public bool Video_Effects_AllowMultipleStreams { get; set; }
        public void Video_Effects_Clear() { }
        public List<AudioCaptureDeviceInfo> Audio_CaptureDevicesInfo { get; } = new List<AudioCaptureDeviceInfo>();

        public bool Additional_Audio_CaptureDevice_MixChannels { get; set; }
        public string Audio_CaptureDevice { get; set; }
        public int Audio_CaptureDevice_CustomLatency { get; set; }
        public string Audio_CaptureDevice_Format { get; set; }
        public bool Audio_CaptureDevice_Format_UseBest { get; set; }
        public string Audio_CaptureDevice_Line { get; set; }
        public string Audio_CaptureDevice_MasterDevice { get; set; }
        public string Audio_CaptureDevice_MasterDevice_Format { get; set; }
        public string Audio_CaptureDevice_Path { get; set; }
        public object Audio_CaptureSourceFilter { get; set; }
        public object Audio_Channel_Mapper { get; set; }
        public string Audio_Decoder { get; set; }
        public bool Audio_Effects_Enabled { get; set; }
        public bool Audio_Effects_UseLegacyEffects { get; set; }
        public bool Audio_Enhancer_Enabled { get; set; }
        public string Audio_OutputDevice { get; set; }
        public object Audio_PCM_Converter { get; set; }
        public bool Audio_PlayAudio { get; set; }
        public bool Audio_RecordAudio { get; set; }
        public bool Audio_Sample_Grabber_Enabled { get; set; }
        public bool Audio_VUMeter_Enabled { get; set; }
        public bool Audio_VUMeter_Pro_Enabled { get; set; }
        public int Audio_VUMeter_Pro_Volume { get; set; }
        public bool Barcode_Reader_Enabled { get; set; }
        public VFBarcodeType Barcode_Reader_Type { get; set; }
        public object BDA_Source { get; set; }
        public object ChromaKey { get; set; }
        public object Custom_Source { get; set; }
        public DecklinkInput Decklink_Input { get; set; }
        public DecklinkCaptureTimecodeSource Decklink_Input_Capture_Timecode_Source { get; set; }
        public bool Decklink_Input_IREUSA { get; set; }
        public bool Decklink_Input_SMPTE { get; set; }
        public object Decklink_Output { get; set; }
        public object Decklink_Source { get; set; }
        public object DirectCapture_Muxer { get; set; }
        public VFDVVideoResolution DV_Decoder_Video_Resolution { get; set; }
        public object Face_Tracking { get; set; }
        public object IP_Camera_Source { get; set; }
        public object Motion_Detection { get; set; }
        public object Motion_DetectionEx { get; set; }
        public string MPEG_Audio_Decoder { get; set; }
        public object MPEG_Demuxer { get; set; }
        public string MPEG_Video_Decoder { get; set; }
        public bool MultiScreen_Enabled { get; set; }
        public bool Network_Streaming_Audio_Enabled { get; set; }
        public bool Network_Streaming_Enabled { get; set; }
        public VFNetworkStreamingFormat Network_Streaming_Format { get; set; }
        public int Network_Streaming_Network_Port { get; set; }
        public object Network_Streaming_Output { get; set; }
        public string Network_Streaming_URL { get; set; }
        public int Network_Streaming_WMV_Maximum_Clients { get; set; }
        public bool PIP_AddSampleGrabbers { get; set; }
        public object PIP_ChromaKeySettings { get; set; }
        public VFPIPMode PIP_Mode { get; set; }
        public VFPIPResizeQuality PIP_ResizeQuality { get; set; }
        public object Push_Source { get; set; }
        public bool SeparateCapture_AutostartCapture { get; set; }
        public bool SeparateCapture_Enabled { get; set; }
        public string SeparateCapture_Filename_Mask { get; set; }
        public long SeparateCapture_FileSizeThreshold { get; set; }
        public bool SeparateCapture_GMFMode { get; set; }
        public VFSeparateCaptureMode SeparateCapture_Mode { get; set; }
        public long SeparateCapture_TimeThreshold { get; set; }
        public bool Start_DelayEnabled { get; set; }
        public object Tags { get; set; }
        public object Timeshift_Settings { get; set; }
        public int TVTuner_Channel { get; set; }
        public string TVTuner_Country { get; set; }
        public int TVTuner_FM_Tuning_StartFrequency { get; set; }
        public int TVTuner_FM_Tuning_Step { get; set; }
        public int TVTuner_FM_Tuning_StopFrequency { get; set; }
        public int TVTuner_Frequency { get; set; }
        public string TVTuner_InputType { get; set; }
        public VFTVTunerMode TVTuner_Mode { get; set; }
        public string TVTuner_Name { get; set; }
        public VFTVTunerVideoFormat TVTuner_TVFormat { get; set; }
        public string Video_CaptureDevice { get; set; }
        public string Video_CaptureDevice_Format { get; set; }
        public bool Video_CaptureDevice_Format_UseBest { get; set; }
        public double Video_CaptureDevice_FrameRate { get; set; }
        public string Video_CaptureDevice_InternalMPEGEncoder_Name { get; set; }
        public bool Video_CaptureDevice_IsAudioSource { get; set; }
        public string Video_CaptureDevice_Path { get; set; }
        public bool Video_CaptureDevice_UseClosedCaptions { get; set; }
        public bool Video_CaptureDevice_UseRAWSampleGrabber { get; set; }
        public object Video_Crop { get; set; }
        public object Video_Decoder { get; set; }

        /// <summary>Frames written so far by the running or last recording.</summary>
        public int QuadrosGravados { get; private set; }

        /// <summary>Starts recording; only ScreenCapture mode with an output file records.</summary>
        public bool Start(bool async = false)
        {
            if (Mode != VFVideoCaptureMode.ScreenCapture || Screen_Capture_Source == null || string.IsNullOrEmpty(Output_Filename)) return false;
            var fonte = Screen_Capture_Source;
            Rectangle area = Screen.PrimaryScreen.Bounds;
            if (fonte.Mode == VFScreenCaptureMode.SINGLE_WINDOW_GDI)
            {
                Control janela = Control.FromHandle(fonte.WindowHandle);
                if (janela != null) area = janela.RectangleToScreen(janela.ClientRectangle);
            }
            else if (!fonte.FullScreen && fonte.Right > fonte.Left && fonte.Bottom > fonte.Top)
            {
                area = Rectangle.FromLTRB(fonte.Left, fonte.Top, fonte.Right, fonte.Bottom);
            }
            int fps = Math.Max(1, fonte.FrameRate);
            var avi = new GravadorAvi(Output_Filename, area.Width, area.Height, fps, Output_Format?.Video_v11.Quality ?? 75);
            parar = false;
            QuadrosGravados = 0;
            gravacao = new Thread(() =>
            {
                using (var quadro = new Bitmap(area.Width, area.Height, PixelFormat.Format24bppRgb))
                using (var g = Graphics.FromImage(quadro))
                {
                    var inicio = DateTime.UtcNow;
                    do
                    {
                        g.CopyFromScreen(area.Location, Point.Empty, area.Size);
                        if (fonte.GrabMouseCursor)
                        {
                            Point p = Cursor.Position;
                            g.FillPolygon(Brushes.White, new[] { new Point(p.X - area.X, p.Y - area.Y), new Point(p.X - area.X, p.Y - area.Y + 16), new Point(p.X - area.X + 11, p.Y - area.Y + 11) });
                        }
                        avi.Adicionar(quadro);
                        QuadrosGravados++;
                        var proximo = inicio.AddMilliseconds(1000.0 * QuadrosGravados / fps);
                        while (!parar && DateTime.UtcNow < proximo) Thread.Sleep(5);
                    } while (!parar);
                }
                avi.Fechar();
            }) { IsBackground = true, Name = "VideoCapture" };
            gravacao.Start();
            return true;
        }

        /// <summary>Stops recording and closes the file.</summary>
        public void Stop()
        {
            parar = true;
            gravacao?.Join();
            gravacao = null;
        }
    }

    /// <summary>Writes a Motion-JPEG AVI (RIFF) file: header, one JPEG chunk per frame, index.</summary>
    internal class GravadorAvi
    {
        private readonly BinaryWriter w;
        private readonly List<KeyValuePair<int, int>> indice = new List<KeyValuePair<int, int>>();
        private readonly long posTotalAvih, posTotalStrh, posMovi;
        private readonly ImageCodecInfo jpeg = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
        private readonly EncoderParameters parametros = new EncoderParameters(1);

        public GravadorAvi(string arquivo, int largura, int altura, int fps, int qualidade)
        {
            parametros.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)Math.Min(100, Math.Max(1, qualidade)));
            w = new BinaryWriter(new FileStream(arquivo, FileMode.Create, FileAccess.ReadWrite));
            Fcc("RIFF"); w.Write(0); Fcc("AVI ");
            Fcc("LIST"); w.Write(4 + 8 + 56 + 12 + 8 + 56 + 8 + 40); Fcc("hdrl");
            Fcc("avih"); w.Write(56);
            w.Write(1000000 / fps); w.Write(0); w.Write(0); w.Write(0x10);
            posTotalAvih = w.BaseStream.Position; w.Write(0);
            w.Write(0); w.Write(1); w.Write(largura * altura * 3); w.Write(largura); w.Write(altura);
            w.Write(0); w.Write(0); w.Write(0); w.Write(0);
            Fcc("LIST"); w.Write(4 + 8 + 56 + 8 + 40); Fcc("strl");
            Fcc("strh"); w.Write(56); Fcc("vids"); Fcc("MJPG");
            w.Write(0); w.Write((short)0); w.Write((short)0); w.Write(0);
            w.Write(1); w.Write(fps); w.Write(0);
            posTotalStrh = w.BaseStream.Position; w.Write(0);
            w.Write(largura * altura * 3); w.Write(-1); w.Write(0);
            w.Write((short)0); w.Write((short)0); w.Write((short)largura); w.Write((short)altura);
            Fcc("strf"); w.Write(40);
            w.Write(40); w.Write(largura); w.Write(altura); w.Write((short)1); w.Write((short)24);
            Fcc("MJPG"); w.Write(largura * altura * 3); w.Write(0); w.Write(0); w.Write(0); w.Write(0);
            Fcc("LIST"); posMovi = w.BaseStream.Position; w.Write(0); Fcc("movi");
        }

        private void Fcc(string s) { w.Write(System.Text.Encoding.ASCII.GetBytes(s)); }

        public void Adicionar(Bitmap quadro)
        {
            var ms = new MemoryStream();
            quadro.Save(ms, jpeg, parametros);
            indice.Add(new KeyValuePair<int, int>((int)(w.BaseStream.Position - posMovi - 4), (int)ms.Length));
            Fcc("00dc"); w.Write((int)ms.Length); ms.WriteTo(w.BaseStream);
            if (ms.Length % 2 == 1) w.Write((byte)0);
        }

        public void Fechar()
        {
            long fimMovi = w.BaseStream.Position;
            Fcc("idx1"); w.Write(indice.Count * 16);
            foreach (var i in indice) { Fcc("00dc"); w.Write(0x10); w.Write(i.Key); w.Write(i.Value); }
            long fim = w.BaseStream.Position;
            w.Seek(4, SeekOrigin.Begin); w.Write((int)(fim - 8));
            w.Seek((int)posTotalAvih, SeekOrigin.Begin); w.Write(indice.Count);
            w.Seek((int)posTotalStrh, SeekOrigin.Begin); w.Write(indice.Count);
            w.Seek((int)posMovi, SeekOrigin.Begin); w.Write((int)(fimMovi - posMovi - 4));
            w.Close();
        }
    }
}
