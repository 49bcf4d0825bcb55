// Stand-in for the soft input panel (on-screen keyboard) of the Windows CE device, which this
// machine does not have. It only keeps the Enabled value that MuscuPocket sets; no keyboard shows.
namespace Microsoft.WindowsCE.Forms
{
	public class InputPanel
	{
		public InputPanel()
		{
		}

		public bool Enabled { get; set; }
	}
}
