namespace ShortcutsOnCategories.My
{
	// Visual Basic's My namespace, which the VB compiler generated: the runtime's own Computer, and the start.
	internal static class MyProject
	{
		internal static readonly Microsoft.VisualBasic.Devices.Computer Computer = new Microsoft.VisualBasic.Devices.Computer();
		
		[System.STAThread]
		private static void Main()
		{
			System.Windows.Forms.Application.Run(new Form1());
		}
	}
}
