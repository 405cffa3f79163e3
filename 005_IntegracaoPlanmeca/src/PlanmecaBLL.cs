/*
 * Runs the patient operations behind a form's buttons, taking the entered text and calling the
 * native bridge in Planmeca. Each operation first validates the patient ID, and for insert and
 * update also the names and birth date. It then starts the imaging program through StartDimaxis
 * and makes one native call. Either the mapped error text or a success message is shown in a
 * message box; nothing is returned.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.Devices;
using System;
namespace IntegracaoPlanmeca
{
    public class PlanmecaBLL
    {
        public void cmdDelete_Click(string txtPatientID)
        {
            // Val reads the leading number and Round uses banker's rounding, so "42abc" passes as
            // 42, while "abc" gives 0 and "0.5" rounds to 0, and both are rejected. The checked
            // cast throws OverflowException beyond the long range. The entered text, not the
            // parsed number, is what reaches the bridge.
            if (checked((long)Math.Round(Conversion.Val(txtPatientID)) > 0L))
            {
                // When StartDimaxis fails it has already shown its message, so the method just
                // ends.
                if (Planmeca.StartDimaxis())
                {
                    int errorCode = Planmeca.DxDeletePatient(ref txtPatientID);
                    if (errorCode != 0)
                    {
                        Interaction.MsgBox(Planmeca.PmbErrorStr(errorCode), Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
                        return;
                    }
                    Interaction.MsgBox("Patient successfully deleted", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
                }
            }
            else
            {
                Interaction.MsgBox("Please enter the patient ID", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
            }
        }
        public void cmdDimaxis_Click()
        {
            if (Planmeca.StartDimaxis())
            {
                // 1 is PMB_SHOWNORMAL.
                Planmeca.DxSetWindowPlacement(1L);
            }
        }
        public void cmdInsert_Click(string txtPatientID, string txtFamilyName, string txtFirstName, string txtBirthDate, string txtDoctor)
        {
            long patientNumber = checked((long)Math.Round(Conversion.Val(txtPatientID)));
            int familyNameLength = Strings.Len(txtFamilyName);
            int firstNameLength = Strings.Len(txtFirstName);
            int birthDateLength = Strings.Len(txtBirthDate);
            // Strings.Len gives 0 for an empty or null string, so family name, first name and
            // birth date must be non-empty; txtDoctor is passed through without a length check.
            // The birth date text goes as typed, with no format conversion.
            if (patientNumber > 0L && familyNameLength > 0L && firstNameLength > 0L && birthDateLength > 0L)
            {
                if (Planmeca.StartDimaxis())
                {
                    int errorCode = Planmeca.DxInsertPatient(ref txtPatientID, ref txtFamilyName, ref txtFirstName, ref txtBirthDate, ref txtDoctor);
                    if (errorCode != 0)
                    {
                        Interaction.MsgBox(Planmeca.PmbErrorStr(errorCode), Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
                        return;
                    }
                    Interaction.MsgBox("Insertion was successful", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
                }
            }
            else
            {
                Interaction.MsgBox("Please enter the patient ID, name, birth date and dentist/doctor", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
            }
        }
        public void cmdSelect_Click(string txtPatientID)
        {
            int errorCode;
            int imageCount = 0;
            if (checked((long)Math.Round(Conversion.Val(txtPatientID))) > 0L)
            {
                if (Planmeca.StartDimaxis())
                {
                    // imageCount starts at 0 and is written by the native call through its ref
                    // parameter before being shown.
                    errorCode = Planmeca.DxSelectPatient(ref txtPatientID, ref imageCount);
                    if (errorCode != 0)
                    {
                        Interaction.MsgBox(Planmeca.PmbErrorStr(errorCode), Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
                        return;
                    }
                    // Conversion.Str puts a leading space before non-negative numbers, so the
                    // message reads "image count=  3".
                    Interaction.MsgBox("Selection OK, image count= " + Conversion.Str(imageCount), Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
                }
            }
            else
            {
                Interaction.MsgBox("Please enter the patient ID", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
            }
        }
        public void cmdUpdate_Click(string txtPatientID, string txtFamilyName, string txtFirstName, string txtBirthDate, string txtDoctor)
        {
            long patientNumber;
            checked
            {
                patientNumber = (long)Math.Round(Conversion.Val(txtPatientID));
            }
            int familyNameLength = Strings.Len(txtFamilyName);
            int firstNameLength = Strings.Len(txtFirstName);
            int birthDateLength = Strings.Len(txtBirthDate);
            // Same validation as cmdInsert_Click.
            if (patientNumber > 0 && familyNameLength > 0 && firstNameLength > 0 && birthDateLength > 0)
            {
                if (Planmeca.StartDimaxis())
                {
                    int errorCode = Planmeca.DxUpdatePatient(ref txtPatientID, ref txtFamilyName, ref txtFirstName, ref txtBirthDate, ref txtDoctor);
                    if (errorCode != 0)
                    {
                        Interaction.MsgBox(Planmeca.PmbErrorStr(errorCode), Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
                        return;
                    }
                    Interaction.MsgBox("Update was successful", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
                }
            }
            else
            {
                Interaction.MsgBox("Please enter the patient ID, name, birth date and dentist/doctor", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
            }
        }
    }
}
