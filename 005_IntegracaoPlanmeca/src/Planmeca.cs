/*
 * Wraps a native bridge library for an external imaging program with result and window-show codes
 * and P/Invoke entry points. These entry points start the program, place its window, and select,
 * insert, update and delete patients. PmbErrorStr maps result codes to English messages, and
 * StartDimaxis reports a failed start in a message box. Patient strings are marshalled by
 * reference as ANSI text, so the native side can read and rewrite them.
 */
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;

namespace IntegracaoPlanmeca
{
    public class Planmeca
    {
        /// <summary>
        /// Result codes returned by the Dx functions; PmbErrorStr turns each into text, and 0 means
        /// success.
        /// </summary>
        public const int PMB_OK = 0;

        public const int PMB_DX_NOT_RUNNING = 1;

        public const int PMB_LOGON_FAILED = 2;

        public const int PMB_PATIENT_NOT_FOUND = 3;

        public const int PMB_INSERT_FAILED = 4;

        public const int PMB_UPDATE_FAILED = 5;

        public const int PMB_DELETE_FAILED = 6;

        public const int PMB_DELETE_NOT_ALLOWED = 7;

        public const int PMB_LOGIN_NOT_YET_OK = 8;

        public const int PMB_DX_BUSY = 9;

        /// <summary>
        /// Show commands for DxSetWindowPlacement; PlanmecaBLL passes 1, the normal window state.
        /// </summary>
        public const int PMB_SHOWNORMAL = 1;

        public const int PMB_SHOWMINIMIZED = 2;

        public const int PMB_SHOWMAXIMIZED = 3;

        /// <summary>
        /// Ansi marshals strings as single-byte text, ExactSpelling binds the entry point by its
        /// exact name with no A or W suffix, and SetLastError keeps the native error for
        /// Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("PmBridge.dll", CharSet=CharSet.Ansi, ExactSpelling=true, SetLastError=true)]
        public static extern long DxStart();
        [DllImport("PmBridge.dll", CharSet=CharSet.Ansi, ExactSpelling=true, SetLastError=true)]
        public static extern int DxSetWindowPlacement(long ShowCommand);
        /// <summary>
        /// VBByRefStr passes each string as a writable ANSI buffer and copies it back after the
        /// call; ImageCnt receives the count that cmdSelect_Click displays.
        /// </summary>
        [DllImport("PmBridge.dll", CharSet=CharSet.Ansi, ExactSpelling=true, SetLastError=true)]
        public static extern int DxSelectPatient([MarshalAs(UnmanagedType.VBByRefStr)] ref string PatientID, ref int ImageCnt);
        [DllImport("PmBridge.dll", CharSet=CharSet.Ansi, ExactSpelling=true, SetLastError=true)]
        public static extern int DxInsertPatient([MarshalAs(UnmanagedType.VBByRefStr)] ref string PatientID, [MarshalAs(UnmanagedType.VBByRefStr)] ref string FamilyName, [MarshalAs(UnmanagedType.VBByRefStr)] ref string FirstName, [MarshalAs(UnmanagedType.VBByRefStr)] ref string BirthDate, [MarshalAs(UnmanagedType.VBByRefStr)] ref string DOCTOR);
        [DllImport("PmBridge.dll", CharSet=CharSet.Ansi, ExactSpelling=true, SetLastError=true)]
        public static extern int DxUpdatePatient([MarshalAs(UnmanagedType.VBByRefStr)] ref string PatientID, [MarshalAs(UnmanagedType.VBByRefStr)] ref string FamilyName, [MarshalAs(UnmanagedType.VBByRefStr)] ref string FirstName, [MarshalAs(UnmanagedType.VBByRefStr)] ref string BirthDate, [MarshalAs(UnmanagedType.VBByRefStr)] ref string DOCTOR);
        [DllImport("PmBridge.dll", CharSet=CharSet.Ansi, ExactSpelling=true, SetLastError=true)]
        public static extern int DxDeletePatient([MarshalAs(UnmanagedType.VBByRefStr)] ref string PatientID);
        /// <summary>
        /// Codes 0 to 9 get fixed messages; any other value, negatives included, matches no case
        /// and returns "Invalid Error Number".
        /// </summary>
        public static string PmbErrorStr(int ErrNo)
        {
            string result = "Invalid Error Number";
            int errorCode = ErrNo;
            if (errorCode != 0)
            {
                switch (errorCode)
                {
                case 1:
                    result = "Dimaxis is not running";
                    break;
                case 2:
                    result = "Dimaxis has not been able login to database";
                    break;
                case 3:
                    result = "Patient not found";
                    break;
                case 4:
                    result = "Failed to insert patient. Dublicate patient number?";
                    break;
                case 5:
                    result = "Failed to update the patient";
                    break;
                case 6:
                    result = "Failed to delete the patient";
                    break;
                case 7:
                    result = "The patient has images in the database. The images must first be removed";
                    break;
                case 8:
                    result = "Dimaxis has (not yet) been able login to database";
                    break;
                case 9:
                    result = "Dimaxis is busy, it can't be stopped";
                    break;
                }
            }
            else
            {
                result = "Success";
            }
            return result;
        }
        
        public static bool StartDimaxis()
        {
            bool result;
            // The native DxStart returns a 32-bit value, so only the low 32 bits of the declared
            // 64-bit result are meaningful; the rest are discarded.
            int errNo = unchecked((int)Planmeca.DxStart());
            // Any non-zero result counts as failure: the mapped message is shown and false
            // returned, so callers can simply skip their work without reporting again.
            if (errNo != 0)
            {
                Interaction.MsgBox(Planmeca.PmbErrorStr(errNo), Microsoft.VisualBasic.MsgBoxStyle.OkOnly, "Failed to start Dimaxis");
                result = false;
            }
            else
            {
                result = true;
            }
            return result;
        }
    }
}
