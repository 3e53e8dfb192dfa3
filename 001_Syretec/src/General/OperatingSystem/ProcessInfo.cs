/*
 * Captures the name of a started process so callers keep it after the Process object is disposed;
 * Create rejects null with ArgumentNullException.
 */
using System;
using System.Diagnostics;

namespace Syretec.General.OperatingSystem
{
    public class ProcessInfo
    {
        public static ProcessInfo Create(Process p)
        {
            if (p == null)
            {
                throw new ArgumentNullException("p");
            }

            return new ProcessInfo(p.ProcessName);
        }

        private ProcessInfo(string processName)
        {
            this.ProcessName = processName;
        }

        public string ProcessName { get; }
    }
}
