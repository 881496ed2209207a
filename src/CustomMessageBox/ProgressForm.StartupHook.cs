namespace CustomMessageBox
{
	// Stands in for the lost partial piece of ProgressForm that held the per-class start-up
	// hook dM8VlyZjIgininLup4J(this) called by the constructor; it is empty.
	internal partial class ProgressForm
	{
		internal static void dM8VlyZjIgininLup4J(object instance)
		{
		}
	}
}
