/*
 * Helpers for calling methods on COM objects, releasing them, and killing Office processes by
 * name, either all of them or only those started inside a given time window.
 */
using System;

namespace DordaTra.uOffice
{
    class ComObjReleaseMethod
    {
        /// <summary>
        /// Looks up a public method by exact name; an unknown name yields null, and the Invoke call
        /// then throws NullReferenceException.
        /// </summary>
        internal static void Invoke(object comObj, string methodName, object[] parameters)
        {
            System.Reflection.MethodInfo method = comObj.GetType().GetMethod(methodName);
            method.Invoke(comObj, parameters);
        }

        internal static void ReleaseComObject(object comObj)
        {
            System.Runtime.InteropServices.Marshal.ReleaseComObject(comObj);
            comObj = null;
        }

        internal static void KillProcess(string comObjProcessName, DateTime beforeProcessStartTime, DateTime afterProcessStartTime)
        {
            System.Diagnostics.Process[] selectedProcesses = System.Diagnostics.Process.GetProcessesByName(comObjProcessName);
            foreach (System.Diagnostics.Process selectedProcess in selectedProcesses)
            {
                DateTime processStartTime = selectedProcess.StartTime;
                // For a window from t to t+1.5 s, a process started at t+0.8 s is killed; one
                // started at t or earlier is left running.
                if (0 < processStartTime.CompareTo(beforeProcessStartTime) & 0 > processStartTime.CompareTo(afterProcessStartTime))
                    selectedProcess.Kill();
                selectedProcess.Dispose();
            }
        }

        /// <summary>
        /// Kills every running process with this name, whatever its start time.
        /// </summary>
        internal static void KillProcess(string comObjProcessName)
        {
            System.Diagnostics.Process[] selectedProcesses = System.Diagnostics.Process.GetProcessesByName(comObjProcessName);
            foreach (System.Diagnostics.Process selectedProcess in selectedProcesses)
            {
                selectedProcess.Kill();
                selectedProcess.Dispose();
            }
        }
    }
}
