namespace CustomMessageBox
{
	// Stands in for the lost partial piece of ProgressForm that held the per-class start-up
	// hook InitializeInstance(this) called by the constructor; it is empty.
	internal partial class ProgressForm
	{
		internal static void InitializeInstance(object instance)
		{
		}
	}
}
