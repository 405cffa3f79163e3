/*
 * Pushes an appointment's patient into an external imaging application and pulls that patient's
 * images back, through a COM object created by ProgID and driven entirely by late binding. Both
 * methods key the patient by SEQATEND padded to six digits and read PatientInfo to choose a path:
 * export creates the record when that value is non-zero and opens it otherwise, while import stops
 * with an exception in that case. Import then opens the patient, splits its info text into lines
 * and exports one JPEG per IMGNUM line.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;

namespace IntegracaoPlanmeca
{
    public class IntegracaoDigora
    {
        public void ExportarDigora(LaudosData.quabetro.Atendimento_Agendamento atd)
        {
            object patientObj;
            int gender;
            try
            {
                patientObj = Interaction.CreateObject("Digora.Patient");
            }
            catch (Exception ex)
            {
                // Records the exception in the Visual Basic Err state, then rethrows it unchanged.
                ProjectData.SetProjectError(ex);
                throw;
            }
            // Gender code is 1 for an exact 'M', 2 for 'F' and 0 otherwise. A null SEXO becomes
            // '\0' and the comparison is binary, so 'm' also gives 0.
            gender = 0;
            char? hM = atd.Atendimento1.Paciente1.SEXO;
            if (Operators.CompareString(Conversions.ToString(hM.GetValueOrDefault()), "M", false) == 0)
            {
                gender = 1;
            }
            else
            {
                hM = atd.Atendimento1.Paciente1.SEXO;
                if (Operators.CompareString(Conversions.ToString(hM.GetValueOrDefault()), "F", false) == 0)
                {
                    gender = 2;
                }
            }
            try
            {
                // Zero-padded to six digits, e.g. 42 becomes "000042"; ImportarDigora must build
                // the same code to find this patient.
                NewLateBinding.LateSet(patientObj, null, "strPatientCode", new object[]
                {
                    atd.SEQATEND.ToString("000000")
                }, null, null);
                bool patientNotFound = Operators.ConditionalCompareObjectNotEqual(NewLateBinding.LateGet(patientObj, null, "PatientInfo", new object[0], null, null, null), 0, false);
                if (patientNotFound)
                {
                    NewLateBinding.LateSet(patientObj, null, "strPatientName", new object[]
                    {
                        atd.Atendimento1.Paciente1.NOME
                    }, null, null);
                    NewLateBinding.LateCall(patientObj, null, "CreatePatient", new object[]
                    {
                        true
                    }, null, null, null, true);
                    // Birth date goes as month-day-year text; .Value throws if DATANASC has no
                    // value.
                    object[] patientInfoArgs = new object[]
                    {
                        atd.Atendimento1.Paciente1.DATANASC.Value.ToString("MM-dd-yyyy"),
                        gender
                    };
                    bool[] copyBack = new bool[]
                    {
                        false,
                        true
                    };
                    // copyBack marks the second argument, so a value the component writes to it by
                    // reference is stored back into patientInfoArgs and then into gender.
                    NewLateBinding.LateCall(patientObj, null, "SetPatientInfo", patientInfoArgs, null, null, copyBack, true);
                    if (copyBack[1])
                    {
                        gender = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(patientInfoArgs[1]), typeof(int));
                    }
                }
                else
                {
                    NewLateBinding.LateSet(patientObj, null, "strPatientName", new object[]
                    {
                        atd.Atendimento1.Paciente1.NOME
                    }, null, null);
                    NewLateBinding.LateCall(patientObj, null, "OpenPatient", new object[]
                    {
                        false,
                        true
                    }, null, null, null, true);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                throw;
            }
        }
        public void ImportarDigora(LaudosData.quabetro.Atendimento_Agendamento atd, string PastaImagensDigora)
        {
            object patientObj;
            try
            {
                patientObj = Interaction.CreateObject("Digora.Patient");
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                throw;
            }
            NewLateBinding.LateSet(patientObj, null, "strPatientCode", new object[]
            {
                atd.SEQATEND.ToString("000000")
            }, null, null);
            // Unlike export, a non-zero PatientInfo aborts here before anything is opened.
            bool patientNotFound = Operators.ConditionalCompareObjectNotEqual(NewLateBinding.LateGet(patientObj, null, "PatientInfo", new object[0], null, null, null), 0, false);
            if (patientNotFound)
            {
                throw new Exception("Este paciente não existe no Digora for Windows!");
            }
            NewLateBinding.LateCall(patientObj, null, "OpenPatient", new object[]
            {
                false,
                false
            }, null, null, null, true);
            // Splitting on "\n" alone leaves any trailing carriage return on a line, which the
            // Contains and Val steps below ignore.
            string[] infoLines = (string[])NewLateBinding.LateGet(NewLateBinding.LateGet(patientObj, null, "strInfo", new object[0], null, null, null), null, "Split", new object[]
            {
                "\n"
            }, null, null, null);
            int lastIndex = checked(infoLines.Count<string>() - 1);
            for (int i = 0; i <= lastIndex; i = checked(i + 1))
            {
                if (infoLines[i].Contains("IMGNUM"))
                {
                    // Val parses from the first space, skipping blanks and stopping at the first
                    // non-digit, so "IMGNUM 12" gives 12; a line without a space makes Substring
                    // throw.
                    int imageNumber = checked((int)Math.Round(Conversion.Val(infoLines[i].Substring(infoLines[i].IndexOf(" ")))));
                    NewLateBinding.LateSet(patientObj, null, "iImageNumber", new object[]
                    {
                        imageNumber
                    }, null, null);
                    // The folder is joined directly, so it needs a trailing separator; image 12
                    // becomes "000012.jpg".
                    NewLateBinding.LateCall(patientObj, null, "ExportImage", new object[]
                    {
                        PastaImagensDigora + imageNumber.ToString("000000") + ".jpg"
                    }, null, null, null, true);
                }
            }
        }
    }
}
