using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MainUnitForm
{
	/// <summary>
	/// The instrument's 480x272 screen: mainUnit.dll draws into a pixel buffer owned here and calls
	/// back when the screen changed; each update is shown in the picture box on the UI thread.
	/// </summary>
	public class InstrumentDisplay
	{
		public const int ScreenWidth = 480;
		public const int ScreenHeight = 272;

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		delegate void ScreenChanged();

		[DllImport("mainUnit.dll", CallingConvention = CallingConvention.Cdecl)]
		static extern void setScreenPointers(IntPtr pixels, ScreenChanged changed);

		// 32-bit ARGB pixels, pinned for the life of the program, as the library keeps the pointer.
		private readonly int[] pixels = new int[ScreenWidth * ScreenHeight];
		private readonly GCHandle pinnedPixels;
		// Kept in a field so the delegate the library calls is not collected.
		private readonly ScreenChanged screenChanged;
		private PictureBox screen;

		public InstrumentDisplay()
		{
			pinnedPixels = GCHandle.Alloc(pixels, GCHandleType.Pinned);
			screenChanged = OnScreenChanged;
		}

		public void SetScreen(PictureBox pictureBox)
		{
			screen = pictureBox;
		}

		public void SetDllPointers()
		{
			setScreenPointers(pinnedPixels.AddrOfPinnedObject(), screenChanged);
		}

		private void OnScreenChanged()
		{
			var bitmap = new Bitmap(ScreenWidth, ScreenHeight, PixelFormat.Format32bppArgb);
			var data = bitmap.LockBits(new Rectangle(0, 0, ScreenWidth, ScreenHeight), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
			Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
			bitmap.UnlockBits(data);

			if (screen.InvokeRequired)
				screen.BeginInvoke(new Action(() => Show(bitmap)));
			else
				Show(bitmap);
		}

		private void Show(Bitmap bitmap)
		{
			var old = screen.Image;
			screen.Image = bitmap;
			old?.Dispose();
		}
	}
}
