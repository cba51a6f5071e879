using System;
using System.IO;
using System.Windows.Forms;

namespace MemorizeIt
{
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			// One instance at a time: the first one holds a lock on this file until it exits.
			bool anotherInstanceRunning = false;
			FileStream instanceLock = null;
			if (!GLOBAL_CONSTANTS.ALLOW_MULTIPLE_INSTANCES)
			{
				try
				{
					instanceLock = new FileStream(Path.Combine(Path.GetTempPath(), "MemorizeIt.lock"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
					instanceLock.Lock(0, 1);
				}
				catch (IOException)
				{
					anotherInstanceRunning = true;
				}
			}

			Application.EnableVisualStyles();
			Application.Run(new MainForm(anotherInstanceRunning));
			GC.KeepAlive(instanceLock);
		}
	}
}
