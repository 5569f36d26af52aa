/*
 * Runs a Windows Forms front panel for a native instrument program in mainUnit.dll: Label
 * hot-spots laid over a photo of the instrument act as its keys, and a PictureBox stands in for
 * its display. The constructor either runs the native check and exits, or builds the default
 * designer layout. On Load the form binds the shared InstrumentDisplay to the PictureBox, asks
 * EntryPoint for a hardware type code, applies the matching layout method to move and size the
 * hot-spots, background and window, and then gives each Label a ButtonID Tag. Mouse presses on a
 * hot-spot, or mapped keys through fromKeyToButton, go to buttonPress with that ID and then to
 * buttonRelease, while mouse actions on the PictureBox go to the native touch handler as pixel
 * positions. When the working folder holds MainUnitForm.exe and a lastRun folder, Load also copies
 * the program and its files into a subfolder named for the hardware type.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace MainUnitForm
{
	/// <summary>
	/// Hot-spot positions in the layout methods are pixels inside panelSimulator, which holds all
	/// ten labels and the PictureBox and draws its background image unscaled from the top-left
	/// corner, so each Location lines up with a spot on that photo.
	/// </summary>
	public class FormMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// True only between a press and a release on instrumentScreen; instrumentScreen_MouseMove
		/// uses it so that plain hovering sends nothing and dragging sends a stream of touch-down
		/// events.
		/// </summary>
		public bool mouseIsDown = false;
		/// <summary>
		/// Static, so one display object is shared by every FormMain instance in the process;
		/// FormMain_Load hands it the PictureBox before EntryPoint is called.
		/// </summary>
		static InstrumentDisplay instrumentDisplay = new InstrumentDisplay();
		private System.Windows.Forms.PictureBox instrumentScreen;
		/// <summary>
		/// Docked to fill the form and parent of all ten labels and the PictureBox, so every
		/// Location set in the layout methods is measured inside it; the layout methods swap its
		/// background image and some change its AutoScroll setting.
		/// </summary>
		private System.Windows.Forms.Panel panelSimulator;
		/// <summary>
		/// Each button_ field is a Label used as a clickable area. Most layouts clear its Text,
		/// turn AutoSize off and make its background transparent, so only the photo under it shows;
		/// button_MouseDown paints it gray while it is held.
		/// </summary>
		private System.Windows.Forms.Label button_ok;
		private System.Windows.Forms.Label button_up;
		private System.Windows.Forms.Label button_right;
		private System.Windows.Forms.Label button_esc;
		private System.Windows.Forms.Label button_down;
		private System.Windows.Forms.Label button_left;
		private System.Windows.Forms.Label button_options;
		/// <summary>
		/// Hidden with Hide() in InitializeComponent, and no layout method in this class sets
		/// Visible again, so a mouse click cannot reach it; the S key still presses it through
		/// fromKeyToButton.
		/// </summary>
		private System.Windows.Forms.Label button_hwStart;
		/// <summary>
		/// Hidden by most layouts; initForMi3152, initForMi3360 and initForMi6601 leave it visible.
		/// The L key reaches it in every layout.
		/// </summary>
		private System.Windows.Forms.Label button_light;
		/// <summary>
		/// Hidden by initForMi3394, initForMi3290, initForMi3280, initForMi3281 and initForMi3325
		/// and left visible by the others. No key in fromKeyToButton maps to it, so only the mouse
		/// can press it.
		/// </summary>
		private System.Windows.Forms.Label button_off;
		/// <summary>
		/// Never assigned in InitializeComponent, so it stays null and Dispose only passes through
		/// to the base class.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// All five imports use the C calling convention, so the native exports must be declared
		/// cdecl as well. EntryPoint returns the hardware type code that FormMain_Load switches on.
		/// </summary>
		[DllImport("mainUnit.dll", CallingConvention = CallingConvention.Cdecl)]
		static extern int EntryPoint();
		/// <summary>
		/// Called only from the constructor in verify mode; the process exits right after it,
		/// whatever the check does.
		/// </summary>
		[DllImport("mainUnit.dll", CallingConvention = CallingConvention.Cdecl)]
		static extern void checkForValidPCSIM();
		/// <summary>
		/// Receives a ButtonID value as int. buttonRelease takes no argument, so the native side
		/// learns that a key went up but not which one.
		/// </summary>
		[DllImport("mainUnit.dll", CallingConvention = CallingConvention.Cdecl)]
		static extern void buttonPress(int buttonID);
		[DllImport("mainUnit.dll", CallingConvention = CallingConvention.Cdecl)]
		static extern void buttonRelease();
		/// <summary>
		/// The native export is named touchEvent_hndlr, so EntryPoint maps it to the C# name. With
		/// no MarshalAs attribute the bool is passed as a 4-byte Win32 BOOL, 1 for a press and 0
		/// for a release.
		/// </summary>
		[DllImport("mainUnit.dll", EntryPoint = "touchEvent_hndlr", CallingConvention = CallingConvention.Cdecl)]
		static extern void TouchEvent(int xMousePos, int yMousePos, bool EventDown);

		/// <summary>
		/// These numbers are exactly what buttonPress receives, so changing one changes the code
		/// the native side is sent. FormMain_Load stores ten of these members in label Tags.
		/// </summary>
		enum ButtonID : int
		{
			F1    = 0,
			F2    = 1,
			F3    = 2,
			F4    = 3,
			UIF   = 4,
			POW   = 5,
			HARM  = 6,
			SET   = 7,
			ESC   = 8,
			PHASE = 9,
			UP    = 10,
			DOWN  = 11,
			LEFT  = 12,
			RIGHT = 13,
			OK    = 14,
			OFF   = 15,
			LIGHT = 16,
			OPTIONS = 17,
			HWSTART = 18
		}

		/// <summary>
		/// With isVerify true the form is never built: the native check runs and
		/// Environment.Exit(1) ends the process with exit code 1, so this constructor call does not
		/// return. Otherwise InitializeComponent builds the designer layout that FormMain_Load then
		/// adjusts.
		/// </summary>
		public FormMain(bool isVerify = false)
		{
			if (isVerify)
			{
				checkForValidPCSIM();
				Environment.Exit(1);
			}
			InitializeComponent();
		}

		/// <summary>
		/// Layout for hardware type 6. It puts the screen at (81,81), uses the MI_3394 image for
		/// both the panel and the form, and sizes the window to 641 by 766. Each hot-spot gets
		/// AutoSize false before its Width and Height, because a Label with AutoSize on sizes
		/// itself to its text and would ignore the given size once Text is empty.
		/// </summary>
		private void initForMi3394()
		{
			// Only the location moves here; the screen keeps the 480 by 272 designer size.
			this.instrumentScreen.Location = new System.Drawing.Point(81, 81);
			this.panelSimulator.BackgroundImage = global::MainUnitForm.Properties.Resources.MI_3394; // MI3394 button placements
			this.panelSimulator.Size = new System.Drawing.Size(641, 766);

			// off and light buttons does not exist
			this.button_off.Location = new System.Drawing.Point(50, 744);
			// Both land near the bottom edge and are hidden a few lines below, so these positions
			// only matter if they are made visible again.
			this.button_light.Location = new System.Drawing.Point(559, 744);

			// It seems the panel with the simulator gui must know the location of the 'screen' to know where to
			// put the buttons!
			this.button_ok.Name = "button_ok";
			// The Width and Height set further down replace this 44 by 13 size.
			this.button_ok.Size = new System.Drawing.Size(44, 13);
			this.button_ok.TabIndex = 14;

			// Some buttons are invisible
			this.button_off.Visible = false;
			this.button_light.Visible = false;

			// BUTTONS behaviour
			this.button_options.AutoSize = false;
			// Location is the top-left corner inside panelSimulator, so OPTIONS covers x 478 to
			// 554 and y 483 to 530.
			this.button_options.Width = 76;
			this.button_options.Height = 47;
			this.button_options.Location = new System.Drawing.Point(478, 483);
			// Clearing Text keeps the designer caption, here OPTIONS, from being drawn over the
			// photo.
			this.button_options.Text = "";
			this.button_options.BackColor = System.Drawing.Color.Transparent;

			// ESC mirrors OPTIONS on the left side, covering x 86 to 162 and y 484 to 531.
			this.button_esc.AutoSize = false;
			this.button_esc.Width = 76;
			this.button_esc.Height = 47;
			this.button_esc.Location = new System.Drawing.Point(86, 484);
			this.button_esc.Text = "";
			this.button_esc.BackColor = System.Drawing.Color.Transparent;

			// HV_START gets a size and place under OPTIONS, but the label stays hidden, so this
			// area answers no click.
			this.button_hwStart.AutoSize = false;
			this.button_hwStart.Width = 73;
			this.button_hwStart.Height = 71;
			this.button_hwStart.Location = new System.Drawing.Point(480, 624);
			this.button_hwStart.Text = "";
			this.button_hwStart.BackColor = System.Drawing.Color.Transparent;

			this.button_ok.AutoSize = false;
			// OK is the central key, 86 by 82 at (277,549), spanning x 277 to 363; LEFT ends at x
			// 261 and RIGHT starts at 379, so the gaps between them press nothing.
			this.button_ok.Width = 86;
			this.button_ok.Height = 82;
			this.button_ok.Location = new System.Drawing.Point(277, 549);
			this.button_ok.Text = "";
			this.button_ok.BackColor = System.Drawing.Color.Transparent;

			// UP spans y 481 to 534 and DOWN starts at 646, leaving OK, at y 549 to 631, between
			// them.
			this.button_up.AutoSize = false;
			this.button_up.Width = 100;
			this.button_up.Height = 53;
			this.button_up.Location = new System.Drawing.Point(270, 481);
			this.button_up.Text = "";
			this.button_up.BackColor = System.Drawing.Color.Transparent;

			this.button_down.AutoSize = false;
			this.button_down.Width = 100;
			this.button_down.Height = 53;
			this.button_down.Location = new System.Drawing.Point(270, 646);
			this.button_down.Text = "";
			this.button_down.BackColor = System.Drawing.Color.Transparent;

			this.button_left.AutoSize = false;
			this.button_left.Width = 55;
			this.button_left.Height = 95;
			this.button_left.Location = new System.Drawing.Point(206, 543);
			this.button_left.Text = "";
			this.button_left.BackColor = System.Drawing.Color.Transparent;

			this.button_right.AutoSize = false;
			this.button_right.Width = 56;
			this.button_right.Height = 95;
			this.button_right.Location = new System.Drawing.Point(379, 542);
			this.button_right.Text = "";
			this.button_right.BackColor = System.Drawing.Color.Transparent;

			// Some settings used for all
			this.BackgroundImage = global::MainUnitForm.Properties.Resources.MI_3394;
			// ImageLayout.None draws the image once, unscaled, from the top-left corner, so the
			// pixel coordinates above match the photo only at its own size.
			this.BackgroundImageLayout = ImageLayout.None;
			// Matches the panel size set at the top of this method.
			this.ClientSize = new System.Drawing.Size(641, 766);
		}

		/// <summary>
		/// Layout for hardware type 18. Same steps as initForMi3394 with the MI_3290 image, a 641
		/// by 776 window and the hot-spots shifted a few pixels to match that photo; initForMi3280
		/// and initForMi3281 use the very same coordinates with their own images.
		/// </summary>
		private void initForMi3290()
		{
			this.instrumentScreen.Location = new System.Drawing.Point(81, 81);
			this.panelSimulator.BackgroundImage = global::MainUnitForm.Properties.Resources.MI_3290;
			this.panelSimulator.Size = new System.Drawing.Size(641, 776);

			// off and light buttons does not exist
			this.button_off.Location = new System.Drawing.Point(50, 759);
			this.button_light.Location = new System.Drawing.Point(559, 759);

			// It seems the panel with the simulator gui must know the location of the 'screen' to know where to
			// put the buttons!
			this.button_ok.Name = "button_ok";
			this.button_ok.Size = new System.Drawing.Size(44, 13);
			this.button_ok.TabIndex = 14;


			// BUTTONS behaviour
			this.button_options.AutoSize = false;
			this.button_options.Width = 76;
			this.button_options.Height = 47;
			// OPTIONS covers x 484 to 560 and y 488 to 535 in this layout.
			this.button_options.Location = new System.Drawing.Point(484, 488);
			this.button_options.Text = "";
			this.button_options.BackColor = System.Drawing.Color.Transparent;
			this.button_esc.AutoSize = false;
			this.button_esc.Width = 76;
			this.button_esc.Height = 47;
			this.button_esc.Location = new System.Drawing.Point(88, 489);
			this.button_esc.Text = "";
			this.button_esc.BackColor = System.Drawing.Color.Transparent;
			this.button_hwStart.AutoSize = false;
			this.button_hwStart.Width = 74;
			this.button_hwStart.Height = 74;
			this.button_hwStart.Location = new System.Drawing.Point(484, 635);
			this.button_hwStart.Text = "";
			this.button_hwStart.BackColor = System.Drawing.Color.Transparent;
			this.button_ok.AutoSize = false;
			this.button_ok.Width = 83;
			this.button_ok.Height = 82;
			// OK is 83 by 82 at (283,558), so it spans x 283 to 366, between LEFT ending at 264
			// and RIGHT starting at 384.
			this.button_ok.Location = new System.Drawing.Point(283, 558);
			this.button_ok.Text = "";
			this.button_ok.BackColor = System.Drawing.Color.Transparent;
			this.button_up.AutoSize = false;
			this.button_up.Width = 100;
			this.button_up.Height = 53;
			this.button_up.Location = new System.Drawing.Point(273, 486);
			this.button_up.Text = "";
			this.button_up.BackColor = System.Drawing.Color.Transparent;
			this.button_down.AutoSize = false;
			this.button_down.Width = 100;
			this.button_down.Height = 53;
			this.button_down.Location = new System.Drawing.Point(275, 659);
			this.button_down.Text = "";
			this.button_down.BackColor = System.Drawing.Color.Transparent;
			this.button_left.AutoSize = false;
			this.button_left.Width = 55;
			this.button_left.Height = 95;
			this.button_left.Location = new System.Drawing.Point(209, 551);
			this.button_left.Text = "";
			this.button_left.BackColor = System.Drawing.Color.Transparent;
			this.button_right.AutoSize = false;
			this.button_right.Width = 55;
			this.button_right.Height = 95;
			this.button_right.Location = new System.Drawing.Point(384, 551);
			this.button_right.Text = "";
			this.button_right.BackColor = System.Drawing.Color.Transparent;

			// Some buttons are invisible
			this.button_off.Visible = false;
			this.button_light.Visible = false;

			// Some settings used for all
			this.BackgroundImage = global::MainUnitForm.Properties.Resources.MI_3290;
			this.BackgroundImageLayout = ImageLayout.None;
			// Matches the 641 by 776 panel size set at the top of this method.
			this.ClientSize = new System.Drawing.Size(641, 776);
		}
		/// <summary>
		/// Layout for hardware type 20. Every coordinate equals initForMi3290 and only the MI_3280
		/// images differ, so moving a hot-spot here does not move it in the other methods.
		/// </summary>
		private void initForMi3280()
		{
			this.instrumentScreen.Location = new System.Drawing.Point(81, 81);
			this.panelSimulator.BackgroundImage = global::MainUnitForm.Properties.Resources.MI_3280;
			this.panelSimulator.Size = new System.Drawing.Size(641, 776);

			// off and light buttons does not exist
			this.button_off.Location = new System.Drawing.Point(50, 759);
			this.button_light.Location = new System.Drawing.Point(559, 759);

			// It seems the panel with the simulator gui must know the location of the 'screen' to know where to
			// put the buttons!
			this.button_ok.Name = "button_ok";
			this.button_ok.Size = new System.Drawing.Size(44, 13);
			this.button_ok.TabIndex = 14;


			// BUTTONS behaviour
			this.button_options.AutoSize = false;
			this.button_options.Width = 76;
			this.button_options.Height = 47;
			this.button_options.Location = new System.Drawing.Point(484, 488);
			this.button_options.Text = "";
			this.button_options.BackColor = System.Drawing.Color.Transparent;
			this.button_esc.AutoSize = false;
			this.button_esc.Width = 76;
			this.button_esc.Height = 47;
			this.button_esc.Location = new System.Drawing.Point(88, 489);
			this.button_esc.Text = "";
			this.button_esc.BackColor = System.Drawing.Color.Transparent;
			this.button_hwStart.AutoSize = false;
			this.button_hwStart.Width = 74;
			this.button_hwStart.Height = 74;
			this.button_hwStart.Location = new System.Drawing.Point(484, 635);
			this.button_hwStart.Text = "";
			this.button_hwStart.BackColor = System.Drawing.Color.Transparent;
			this.button_ok.AutoSize = false;
			this.button_ok.Width = 83;
			this.button_ok.Height = 82;
			this.button_ok.Location = new System.Drawing.Point(283, 558);
			this.button_ok.Text = "";
			this.button_ok.BackColor = System.Drawing.Color.Transparent;
			this.button_up.AutoSize = false;
			this.button_up.Width = 100;
			this.button_up.Height = 53;
			this.button_up.Location = new System.Drawing.Point(273, 486);
			this.button_up.Text = "";
			this.button_up.BackColor = System.Drawing.Color.Transparent;
			this.button_down.AutoSize = false;
			this.button_down.Width = 100;
			this.button_down.Height = 53;
			this.button_down.Location = new System.Drawing.Point(275, 659);
			this.button_down.Text = "";
			this.button_down.BackColor = System.Drawing.Color.Transparent;
			this.button_left.AutoSize = false;
			this.button_left.Width = 55;
			this.button_left.Height = 95;
			this.button_left.Location = new System.Drawing.Point(209, 551);
			this.button_left.Text = "";
			this.button_left.BackColor = System.Drawing.Color.Transparent;
			this.button_right.AutoSize = false;
			this.button_right.Width = 55;
			this.button_right.Height = 95;
			this.button_right.Location = new System.Drawing.Point(384, 551);
			this.button_right.Text = "";
			this.button_right.BackColor = System.Drawing.Color.Transparent;

			// Some buttons are invisible
			this.button_off.Visible = false;
			this.button_light.Visible = false;

			// Some settings used for all
			this.BackgroundImage = global::MainUnitForm.Properties.Resources.MI_3280;
			this.BackgroundImageLayout = ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(641, 776);
		}
		/// <summary>
		/// Layout for hardware type 19. The screen moves to (55,86), panel scrolling is turned off
		/// and the window becomes 581 by 736. OFF and LIGHT are painted red and left visible, and
		/// button_hwStart is not touched, so it keeps the designer position and stays hidden.
		/// </summary>
		private void initForMi3360()
		{
			this.instrumentScreen.Location = new System.Drawing.Point(55, 86);
			this.panelSimulator.AutoScroll = false;
			this.panelSimulator.BackgroundImage = global::MainUnitForm.Properties.Resources.MI_3360;
			this.panelSimulator.Size = new System.Drawing.Size(581, 746);

			this.button_off.Location = new System.Drawing.Point(50, 759);
			// The solid red marks these two labels, unlike the transparent hot-spots;
			// button_MouseUp sets any released label to Transparent, so the red is gone after the
			// first press.
			this.button_off.BackColor = Color.Red;
			this.button_light.Location = new System.Drawing.Point(515, 759);
			this.button_light.BackColor = Color.Red;

			// It seems the panel with the simulator gui must know the location of the 'screen' to know where to
			// put the buttons!
			this.button_ok.Name = "button_ok";
			this.button_ok.Size = new System.Drawing.Size(44, 13);
			this.button_ok.TabIndex = 14;

			this.button_options.AutoSize = false;
			// OPTIONS, ESC and OK share one 81 by 81 size and the same y of 569, at x 439, 68 and
			// 253.
			this.button_options.Width = 81;
			this.button_options.Height = 81;
			this.button_options.Location = new System.Drawing.Point(439, 569);
			this.button_options.Text = "";
			this.button_options.BackColor = System.Drawing.Color.Transparent;

			this.button_esc.AutoSize = false;
			this.button_esc.Width = 81;
			this.button_esc.Height = 81;
			this.button_esc.Location = new System.Drawing.Point(68, 569);
			this.button_esc.Text = "";
			this.button_esc.BackColor = System.Drawing.Color.Transparent;

			this.button_ok.AutoSize = false;
			this.button_ok.Width = 81;
			this.button_ok.Height = 81;
			this.button_ok.Location = new System.Drawing.Point(253, 569);
			this.button_ok.Text = "";
			this.button_ok.BackColor = System.Drawing.Color.Transparent;

			this.button_up.AutoSize = false;
			// UP and DOWN are 100 by 45 and LEFT and RIGHT are 45 by 100; UP spans y 508 to 553,
			// and DOWN starts at 665, below OK which ends at 650.
			this.button_up.Width = 100;
			this.button_up.Height = 45;
			this.button_up.Location = new System.Drawing.Point(244, 508);
			this.button_up.Text = "";
			this.button_up.BackColor = System.Drawing.Color.Transparent;

			this.button_down.AutoSize = false;
			this.button_down.Width = 100;
			this.button_down.Height = 45;
			this.button_down.Location = new System.Drawing.Point(244, 665);
			this.button_down.Text = "";
			this.button_down.BackColor = System.Drawing.Color.Transparent;

			this.button_left.AutoSize = false;
			this.button_left.Width = 45;
			this.button_left.Height = 100;
			this.button_left.Location = new System.Drawing.Point(192, 560);
			this.button_left.Text = "";
			this.button_left.BackColor = System.Drawing.Color.Transparent;

			this.button_right.AutoSize = false;
			this.button_right.Width = 45;
			this.button_right.Height = 100;
			this.button_right.Location = new System.Drawing.Point(351, 560);
			this.button_right.Text = "";
			this.button_right.BackColor = System.Drawing.Color.Transparent;

			// Some settings used for all
			this.BackgroundImage = global::MainUnitForm.Properties.Resources.MI_3360;
			this.BackgroundImageLayout = ImageLayout.None;
			// The window is 10 pixels shorter than the 746-pixel panel size set above.
			this.ClientSize = new System.Drawing.Size(581, 736);
		}

		/// <summary>
		/// Layout for hardware type 34. Every value and both images equal initForMi3360, so the
		/// MI_3360 photo is shown for this type as well.
		/// </summary>
		private void initForMi6601()
		{
			this.instrumentScreen.Location = new System.Drawing.Point(55, 86);
			this.panelSimulator.AutoScroll = false;
			this.panelSimulator.BackgroundImage = global::MainUnitForm.Properties.Resources.MI_3360;
			this.panelSimulator.Size = new System.Drawing.Size(581, 746);

			this.button_off.Location = new System.Drawing.Point(50, 759);
			this.button_off.BackColor = Color.Red;
			this.button_light.Location = new System.Drawing.Point(515, 759);
			this.button_light.BackColor = Color.Red;

			// It seems the panel with the simulator gui must know the location of the 'screen' to know where to
			// put the buttons!
			this.button_ok.Name = "button_ok";
			this.button_ok.Size = new System.Drawing.Size(44, 13);
			this.button_ok.TabIndex = 14;

			this.button_options.AutoSize = false;
			this.button_options.Width = 81;
			this.button_options.Height = 81;
			this.button_options.Location = new System.Drawing.Point(439, 569);
			this.button_options.Text = "";
			this.button_options.BackColor = System.Drawing.Color.Transparent;

			this.button_esc.AutoSize = false;
			this.button_esc.Width = 81;
			this.button_esc.Height = 81;
			this.button_esc.Location = new System.Drawing.Point(68, 569);
			this.button_esc.Text = "";
			this.button_esc.BackColor = System.Drawing.Color.Transparent;

			this.button_ok.AutoSize = false;
			this.button_ok.Width = 81;
			this.button_ok.Height = 81;
			this.button_ok.Location = new System.Drawing.Point(253, 569);
			this.button_ok.Text = "";
			this.button_ok.BackColor = System.Drawing.Color.Transparent;

			this.button_up.AutoSize = false;
			this.button_up.Width = 100;
			this.button_up.Height = 45;
			this.button_up.Location = new System.Drawing.Point(244, 508);
			this.button_up.Text = "";
			this.button_up.BackColor = System.Drawing.Color.Transparent;

			this.button_down.AutoSize = false;
			this.button_down.Width = 100;
			this.button_down.Height = 45;
			this.button_down.Location = new System.Drawing.Point(244, 665);
			this.button_down.Text = "";
			this.button_down.BackColor = System.Drawing.Color.Transparent;

			this.button_left.AutoSize = false;
			this.button_left.Width = 45;
			this.button_left.Height = 100;
			this.button_left.Location = new System.Drawing.Point(192, 560);
			this.button_left.Text = "";
			this.button_left.BackColor = System.Drawing.Color.Transparent;

			this.button_right.AutoSize = false;
			this.button_right.Width = 45;
			this.button_right.Height = 100;
			this.button_right.Location = new System.Drawing.Point(351, 560);
			this.button_right.Text = "";
			this.button_right.BackColor = System.Drawing.Color.Transparent;

			// Some settings used for all
			this.BackgroundImage = global::MainUnitForm.Properties.Resources.MI_3360;
			this.BackgroundImageLayout = ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(581, 736);
		}

		/// <summary>
		/// Layout for hardware types 5 and 7. A wide 1231 by 555 window with the display at
		/// (380,125), sized from InstrumentDisplay instead of the designer 480 by 272. The panel
		/// background comes from Properties.Resources, while the form background is read from the
		/// form's own resources.
		/// </summary>
		void initForMi3152()
		{
			// Reads the resources compiled for FormMain; it is used only for the form background
			// at the end of this method.
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));

			this.instrumentScreen.BackColor = System.Drawing.Color.Black;
			this.instrumentScreen.Location = new System.Drawing.Point(380, 125);
			this.instrumentScreen.Name = "instrumentScreen";
			this.instrumentScreen.Size = new System.Drawing.Size(InstrumentDisplay.ScreenWidth, InstrumentDisplay.ScreenHeight);

			// Scrolling is kept on for this layout; initForMi3155 and initForMi3288 turn it off.
			this.panelSimulator.AutoScroll = true;
			this.panelSimulator.BackgroundImage = global::MainUnitForm.Properties.Resources.MI_3152;

			this.button_light.AutoSize = false;
			// LIGHT sits far to the right, 60 by 28 at (1000,250), and stays visible in this
			// layout.
			this.button_light.Location = new System.Drawing.Point(1000, 250);
			this.button_light.Name = "button_light";
			this.button_light.Size = new System.Drawing.Size(60, 28);
			this.button_light.TabIndex = 22;
			this.button_light.Text = "";
			this.button_light.BackColor = System.Drawing.Color.Transparent;

			// HV_START and OK keep AutoSize on and a visible caption, so their size follows the
			// text rather than the numbers given; HV_START also stays hidden.
			this.button_hwStart.AutoSize = true;
			this.button_hwStart.Location = new System.Drawing.Point(604, 522);
			this.button_hwStart.Name = "button_hwStart";
			this.button_hwStart.Size = new System.Drawing.Size(64, 13);
			this.button_hwStart.TabIndex = 17;
			this.button_hwStart.Text = "HV_START";

			this.button_options.AutoSize = false;
			this.button_options.Location = new System.Drawing.Point(144, 416);
			this.button_options.Name = "button_options";
			this.button_options.Size = new System.Drawing.Size(48, 27);
			this.button_options.TabIndex = 15;
			this.button_options.Text = "";
			this.button_options.BackColor = System.Drawing.Color.Transparent;

			this.button_esc.AutoSize = false;
			this.button_esc.Location = new System.Drawing.Point(233, 416);
			this.button_esc.Name = "button_esc";
			this.button_esc.Size = new System.Drawing.Size(48, 27);
			this.button_esc.TabIndex = 10;
			this.button_esc.Text = "";
			this.button_esc.BackColor = System.Drawing.Color.Transparent;

			this.button_down.AutoSize = false;
			this.button_down.Location = new System.Drawing.Point(154, 336);
			this.button_down.Name = "button_down";
			this.button_down.Size = new System.Drawing.Size(72, 42);
			this.button_down.TabIndex = 16;
			this.button_down.Text = "";
			this.button_down.BackColor = System.Drawing.Color.Transparent;

			this.button_left.AutoSize = false;
			this.button_left.Location = new System.Drawing.Point(95, 248);
			this.button_left.Name = "button_left";
			this.button_left.Size = new System.Drawing.Size(40, 76);
			this.button_left.TabIndex = 15;
			this.button_left.Text = "";
			this.button_left.BackColor = System.Drawing.Color.Transparent;

			this.button_right.AutoSize = false;
			this.button_right.Location = new System.Drawing.Point(241, 248);
			this.button_right.Name = "button_right";
			this.button_right.Size = new System.Drawing.Size(40, 76);
			this.button_right.TabIndex = 17;
			this.button_right.Text = "";
			this.button_right.BackColor = System.Drawing.Color.Transparent;

			this.button_up.AutoSize = false;
			this.button_up.Location = new System.Drawing.Point(152, 194);
			this.button_up.Name = "button_up";
			this.button_up.Size = new System.Drawing.Size(74, 41);
			this.button_up.TabIndex = 12;
			this.button_up.Text = "";
			this.button_up.Click += new System.EventHandler(this.button_up_Click);
			this.button_up.BackColor = System.Drawing.Color.Transparent;

			this.button_ok.AutoSize = true;
			this.button_ok.Location = new System.Drawing.Point(176, 278);
			this.button_ok.Name = "button_ok";
			this.button_ok.Size = new System.Drawing.Size(22, 13);
			this.button_ok.TabIndex = 14;
			this.button_ok.Text = "OK";

			this.button_off.AutoSize = false;
			this.button_off.Location = new System.Drawing.Point(997, 409);
			this.button_off.Name = "button_off";
			this.button_off.Size = new System.Drawing.Size(62, 24);
			this.button_off.TabIndex = 22;
			this.button_off.Text = "";
			this.button_off.BackColor = System.Drawing.Color.Transparent;

			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			// initForMi3152, initForMi3155 and initForMi3288 share this 1231 by 555 window, and
			// none of the three sets the panel Size.
			this.ClientSize = new System.Drawing.Size(1231, 555);
		}

		/// <summary>
		/// Layout for hardware type 22, the same as initForMi3288 except for the MI_3155 panel
		/// image. Panel scrolling is off, the form uses its resource background, and the window is
		/// 1231 by 555.
		/// </summary>
		void initForMi3155()
		{

			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));

			this.instrumentScreen.BackColor = System.Drawing.Color.Black;
			this.instrumentScreen.Location = new System.Drawing.Point(377, 140);
			this.instrumentScreen.Name = "instrumentScreen";
			this.instrumentScreen.Size = new System.Drawing.Size(InstrumentDisplay.ScreenWidth, InstrumentDisplay.ScreenHeight);

			// Scrolling is turned off here, unlike initForMi3152.
			this.panelSimulator.AutoScroll = false;
			this.panelSimulator.BackgroundImage = MainUnitForm.Properties.Resources.MI_3155;

			this.button_light.AutoSize = false;
			// Location and caption are set, but the label is hidden just below, so only the L key
			// reaches it.
			this.button_light.Location = new System.Drawing.Point(170, 540);
			this.button_light.Name = "button_light";
			this.button_light.TabIndex = 22;
			this.button_light.Text = "Light";
			this.button_light.BackColor = System.Drawing.Color.Transparent;

			// light button is invisible
			this.button_light.Visible = false;

			this.button_off.AutoSize = false;
			// OFF sits at the right of the wide photo, 85 by 20 at (996,433), and stays visible.
			this.button_off.Location = new System.Drawing.Point(996, 433);
			this.button_off.Name = "button_off";
			this.button_off.Size = new System.Drawing.Size(85, 20);
			this.button_off.TabIndex = 23;
			this.button_off.Text = "";
			this.button_off.BackColor = System.Drawing.Color.Transparent;

			this.button_ok.AutoSize = false;
			// The arrow cluster is built around OK, 65 by 70 at (170,300): UP above it from y 247,
			// DOWN below it from y 385, and tall LEFT and RIGHT strips at x 110 and 250 running
			// from y 248 to 428.
			this.button_ok.Location = new System.Drawing.Point(170, 300);
			this.button_ok.Name = "button_ok";
			this.button_ok.Size = new System.Drawing.Size(65, 70);
			this.button_ok.TabIndex = 14;
			this.button_ok.Text = "";
			this.button_ok.BackColor = System.Drawing.Color.Transparent;

			this.button_options.AutoSize = false;
			// OPTIONS and ESC sit on the right of the photo, past the display, at x 975 and 935.
			this.button_options.Location = new System.Drawing.Point(975, 278);
			this.button_options.Name = "button_options";
			this.button_options.Size = new System.Drawing.Size(135, 45);
			this.button_options.TabIndex = 15;
			this.button_options.Text = "";
			this.button_options.BackColor = System.Drawing.Color.Transparent;

			this.button_esc.AutoSize = false;
			this.button_esc.Location = new System.Drawing.Point(935, 150);
			this.button_esc.Name = "button_esc";
			this.button_esc.Size = new System.Drawing.Size(100, 60);
			this.button_esc.TabIndex = 10;
			this.button_esc.Text = "";
			this.button_esc.BackColor = System.Drawing.Color.Transparent;

			this.button_hwStart.AutoSize = true;
			// With AutoSize on and an empty caption, the label's size follows the empty text
			// instead of the 64 by 13 given here.
			this.button_hwStart.Location = new System.Drawing.Point(200, 200);
			this.button_hwStart.Name = "button_hwStart";
			this.button_hwStart.Size = new System.Drawing.Size(64, 13);
			this.button_hwStart.TabIndex = 17;
			this.button_hwStart.Text = "";
			this.button_esc.BackColor = System.Drawing.Color.Transparent;

			this.button_up.AutoSize = false;
			this.button_up.Location = new System.Drawing.Point(168, 247);
			this.button_up.Name = "button_up";
			this.button_up.Size = new System.Drawing.Size(70, 42);
			this.button_up.TabIndex = 12;
			this.button_up.Text = "";
			this.button_up.Click += new System.EventHandler(this.button_up_Click);
			this.button_up.BackColor = System.Drawing.Color.Transparent;

			this.button_down.AutoSize = false;
			this.button_down.Location = new System.Drawing.Point(170, 385);
			this.button_down.Name = "button_down";
			this.button_down.Size = new System.Drawing.Size(70, 42);
			this.button_down.TabIndex = 16;
			this.button_down.Text = "";
			this.button_down.BackColor = System.Drawing.Color.Transparent;

			this.button_left.AutoSize = false;
			this.button_left.Location = new System.Drawing.Point(110, 248);
			this.button_left.Name = "button_left";
			this.button_left.Size = new System.Drawing.Size(50, 180);
			this.button_left.TabIndex = 15;
			this.button_left.Text = "";
			this.button_left.BackColor = System.Drawing.Color.Transparent;

			this.button_right.AutoSize = false;
			this.button_right.Location = new System.Drawing.Point(250, 248);
			this.button_right.Name = "button_right";
			this.button_right.Size = new System.Drawing.Size(50, 180);
			this.button_right.TabIndex = 17;
			this.button_right.Text = "";
			this.button_right.BackColor = System.Drawing.Color.Transparent;

			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.BackgroundImageLayout = ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(1231, 555);
		}

		/// <summary>
		/// Layout for hardware type 25; every position and size matches initForMi3155, and only the
		/// MI_3288 panel image differs.
		/// </summary>
		void initForMi3288()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));

			this.instrumentScreen.BackColor = System.Drawing.Color.Black;
			this.instrumentScreen.Location = new System.Drawing.Point(377, 140);
			this.instrumentScreen.Name = "instrumentScreen";
			this.instrumentScreen.Size = new System.Drawing.Size(InstrumentDisplay.ScreenWidth, InstrumentDisplay.ScreenHeight);

			this.panelSimulator.AutoScroll = false;
			this.panelSimulator.BackgroundImage = MainUnitForm.Properties.Resources.MI_3288;

			this.button_light.AutoSize = false;
			this.button_light.Location = new System.Drawing.Point(170, 540);
			this.button_light.Name = "button_light";
			this.button_light.TabIndex = 22;
			this.button_light.Text = "Light";
			this.button_light.BackColor = System.Drawing.Color.Transparent;

			// light button is invisible
			this.button_light.Visible = false;

			this.button_off.AutoSize = false;
			this.button_off.Location = new System.Drawing.Point(996, 433);
			this.button_off.Name = "button_off";
			this.button_off.Size = new System.Drawing.Size(85, 20);
			this.button_off.TabIndex = 23;
			this.button_off.Text = "";
			this.button_off.BackColor = System.Drawing.Color.Transparent;

			this.button_ok.AutoSize = false;
			this.button_ok.Location = new System.Drawing.Point(170, 300);
			this.button_ok.Name = "button_ok";
			this.button_ok.Size = new System.Drawing.Size(65, 70);
			this.button_ok.TabIndex = 14;
			this.button_ok.Text = "";
			this.button_ok.BackColor = System.Drawing.Color.Transparent;

			this.button_options.AutoSize = false;
			this.button_options.Location = new System.Drawing.Point(975, 278);
			this.button_options.Name = "button_options";
			this.button_options.Size = new System.Drawing.Size(135, 45);
			this.button_options.TabIndex = 15;
			this.button_options.Text = "";
			this.button_options.BackColor = System.Drawing.Color.Transparent;

			this.button_esc.AutoSize = false;
			this.button_esc.Location = new System.Drawing.Point(935, 150);
			this.button_esc.Name = "button_esc";
			this.button_esc.Size = new System.Drawing.Size(100, 60);
			this.button_esc.TabIndex = 10;
			this.button_esc.Text = "";
			this.button_esc.BackColor = System.Drawing.Color.Transparent;

			this.button_hwStart.AutoSize = true;
			this.button_hwStart.Location = new System.Drawing.Point(200, 200);
			this.button_hwStart.Name = "button_hwStart";
			this.button_hwStart.Size = new System.Drawing.Size(64, 13);
			this.button_hwStart.TabIndex = 17;
			this.button_hwStart.Text = "";
			this.button_esc.BackColor = System.Drawing.Color.Transparent;



			this.button_up.AutoSize = false;
			this.button_up.Location = new System.Drawing.Point(168, 247);
			this.button_up.Name = "button_up";
			this.button_up.Size = new System.Drawing.Size(70, 42);
			this.button_up.TabIndex = 12;
			this.button_up.Text = "";
			this.button_up.Click += new System.EventHandler(this.button_up_Click);
			this.button_up.BackColor = System.Drawing.Color.Transparent;

			this.button_down.AutoSize = false;
			this.button_down.Location = new System.Drawing.Point(170, 385);
			this.button_down.Name = "button_down";
			this.button_down.Size = new System.Drawing.Size(70, 42);
			this.button_down.TabIndex = 16;
			this.button_down.Text = "";
			this.button_down.BackColor = System.Drawing.Color.Transparent;

			this.button_left.AutoSize = false;
			this.button_left.Location = new System.Drawing.Point(110, 248);
			this.button_left.Name = "button_left";
			this.button_left.Size = new System.Drawing.Size(50, 180);
			this.button_left.TabIndex = 15;
			this.button_left.Text = "";
			this.button_left.BackColor = System.Drawing.Color.Transparent;

			this.button_right.AutoSize = false;
			this.button_right.Location = new System.Drawing.Point(250, 248);
			this.button_right.Name = "button_right";
			this.button_right.Size = new System.Drawing.Size(50, 180);
			this.button_right.TabIndex = 17;
			this.button_right.Text = "";
			this.button_right.BackColor = System.Drawing.Color.Transparent;

			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.BackgroundImageLayout = ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(1231, 555);
		}

		/// <summary>
		/// Layout for hardware type 32, identical to initForMi3280 apart from the MI_3281 images.
		/// </summary>
		void initForMi3281()
		{
			this.instrumentScreen.Location = new System.Drawing.Point(81, 81);
			this.panelSimulator.BackgroundImage = global::MainUnitForm.Properties.Resources.MI_3281;
			this.panelSimulator.Size = new System.Drawing.Size(641, 776);

			// off and light buttons does not exist
			this.button_off.Location = new System.Drawing.Point(50, 759);
			this.button_light.Location = new System.Drawing.Point(559, 759);

			// It seems the panel with the simulator gui must know the location of the 'screen' to know where to
			// put the buttons!
			this.button_ok.Name = "button_ok";
			this.button_ok.Size = new System.Drawing.Size(44, 13);
			this.button_ok.TabIndex = 14;


			// BUTTONS behaviour
			this.button_options.AutoSize = false;
			this.button_options.Width = 76;
			this.button_options.Height = 47;
			this.button_options.Location = new System.Drawing.Point(484, 488);
			this.button_options.Text = "";
			this.button_options.BackColor = System.Drawing.Color.Transparent;
			this.button_esc.AutoSize = false;
			this.button_esc.Width = 76;
			this.button_esc.Height = 47;
			this.button_esc.Location = new System.Drawing.Point(88, 489);
			this.button_esc.Text = "";
			this.button_esc.BackColor = System.Drawing.Color.Transparent;
			this.button_hwStart.AutoSize = false;
			this.button_hwStart.Width = 74;
			this.button_hwStart.Height = 74;
			this.button_hwStart.Location = new System.Drawing.Point(484, 635);
			this.button_hwStart.Text = "";
			this.button_hwStart.BackColor = System.Drawing.Color.Transparent;
			this.button_ok.AutoSize = false;
			this.button_ok.Width = 83;
			this.button_ok.Height = 82;
			this.button_ok.Location = new System.Drawing.Point(283, 558);
			this.button_ok.Text = "";
			this.button_ok.BackColor = System.Drawing.Color.Transparent;
			this.button_up.AutoSize = false;
			this.button_up.Width = 100;
			this.button_up.Height = 53;
			this.button_up.Location = new System.Drawing.Point(273, 486);
			this.button_up.Text = "";
			this.button_up.BackColor = System.Drawing.Color.Transparent;
			this.button_down.AutoSize = false;
			this.button_down.Width = 100;
			this.button_down.Height = 53;
			this.button_down.Location = new System.Drawing.Point(275, 659);
			this.button_down.Text = "";
			this.button_down.BackColor = System.Drawing.Color.Transparent;
			this.button_left.AutoSize = false;
			this.button_left.Width = 55;
			this.button_left.Height = 95;
			this.button_left.Location = new System.Drawing.Point(209, 551);
			this.button_left.Text = "";
			this.button_left.BackColor = System.Drawing.Color.Transparent;
			this.button_right.AutoSize = false;
			this.button_right.Width = 55;
			this.button_right.Height = 95;
			this.button_right.Location = new System.Drawing.Point(384, 551);
			this.button_right.Text = "";
			this.button_right.BackColor = System.Drawing.Color.Transparent;

			// Some buttons are invisible
			this.button_off.Visible = false;
			this.button_light.Visible = false;

			// Some settings used for all
			this.BackgroundImage = global::MainUnitForm.Properties.Resources.MI_3281;
			this.BackgroundImageLayout = ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(641, 776);
		}

		/// <summary>
		/// Layout for hardware type 24. Close to initForMi3394, with the screen at (77,81) and each
		/// hot-spot moved a few pixels for the MI_3325 photo; OPTIONS is 48 pixels tall instead of
		/// 47.
		/// </summary>
		void initForMi3325()
		{
			this.instrumentScreen.Location = new System.Drawing.Point(77, 81);
			this.panelSimulator.BackgroundImage = global::MainUnitForm.Properties.Resources.MI_3325;
			this.panelSimulator.Size = new System.Drawing.Size(641, 766);

			// off and light buttons does not exist
			this.button_off.Location = new System.Drawing.Point(50, 744);
			this.button_light.Location = new System.Drawing.Point(559, 744);

			// It seems the panel with the simulator gui must know the location of the 'screen' to know where to
			// put the buttons!
			this.button_ok.Name = "button_ok";
			this.button_ok.Size = new System.Drawing.Size(44, 13);
			this.button_ok.TabIndex = 14;

			// Some buttons are invisible
			this.button_off.Visible = false;
			this.button_light.Visible = false;


			// BUTTONS behaviour
			this.button_options.AutoSize = false;
			this.button_options.Width = 76;
			this.button_options.Height = 48;
			// OPTIONS covers x 479 to 555 and y 490 to 538 in this layout.
			this.button_options.Location = new System.Drawing.Point(479, 490);
			this.button_options.Text = "";
			this.button_options.BackColor = System.Drawing.Color.Transparent;

			this.button_esc.AutoSize = false;
			this.button_esc.Width = 76;
			this.button_esc.Height = 47;
			this.button_esc.Location = new System.Drawing.Point(83, 491);
			this.button_esc.Text = "";
			this.button_esc.BackColor = System.Drawing.Color.Transparent;

			this.button_hwStart.AutoSize = false;
			this.button_hwStart.Width = 73;
			this.button_hwStart.Height = 71;
			this.button_hwStart.Location = new System.Drawing.Point(480, 631);
			this.button_hwStart.Text = "";
			this.button_hwStart.BackColor = System.Drawing.Color.Transparent;

			this.button_ok.AutoSize = false;
			this.button_ok.Width = 86;
			this.button_ok.Height = 82;
			this.button_ok.Location = new System.Drawing.Point(276, 561);
			this.button_ok.Text = "";
			this.button_ok.BackColor = System.Drawing.Color.Transparent;

			this.button_up.AutoSize = false;
			this.button_up.Width = 100;
			this.button_up.Height = 53;
			this.button_up.Location = new System.Drawing.Point(270, 489);
			this.button_up.Text = "";
			this.button_up.BackColor = System.Drawing.Color.Transparent;

			this.button_down.AutoSize = false;
			this.button_down.Width = 100;
			this.button_down.Height = 53;
			this.button_down.Location = new System.Drawing.Point(270, 661);
			this.button_down.Text = "";
			this.button_down.BackColor = System.Drawing.Color.Transparent;

			this.button_left.AutoSize = false;
			this.button_left.Width = 55;
			this.button_left.Height = 95;
			this.button_left.Location = new System.Drawing.Point(204, 551);
			this.button_left.Text = "";
			this.button_left.BackColor = System.Drawing.Color.Transparent;

			this.button_right.AutoSize = false;
			this.button_right.Width = 56;
			this.button_right.Height = 95;
			this.button_right.Location = new System.Drawing.Point(379, 550);
			this.button_right.Text = "";
			this.button_right.BackColor = System.Drawing.Color.Transparent;

			// Some settings used for all
			this.BackgroundImage = global::MainUnitForm.Properties.Resources.MI_3325;
			this.BackgroundImageLayout = ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(641, 766);
		}

		/// <summary>
		/// Runs when the form is first loaded. The order matters: the display is bound and handed
		/// to the DLL before EntryPoint, the layout is chosen from EntryPoint's result, Tags are
		/// set after the layout, and the lastRun copy comes last, after the panel is already set
		/// up.
		/// </summary>
		private void FormMain_Load(object sender, System.EventArgs e)
		{
			instrumentDisplay.SetScreen(this.instrumentScreen);
			instrumentDisplay.SetDllPointers();		// this let the C-code use the pointers we have
			// EntryPoint is called only here, and its return value is the only input to both
			// switches below.
			int hwType = EntryPoint();
			// Picks the layout; 5 and 7 share initForMi3152. Any other code matches no case, so
			// the designer layout from InitializeComponent stays: a 530 by 555 window on the
			// MI_3280 image with labels showing their caption names.
			switch (hwType)
			{
				case 5:
				case 7:
					initForMi3152();
					break;
				case 6:
					initForMi3394();
					break;
				case 18:
					initForMi3290();
					break;
				case 19:
					initForMi3360();
					break;
				case 20:
					initForMi3280();
					break;
				case 22:
					initForMi3155();
					break;
				case 25:
					initForMi3288();
					break;
				case 32:
					initForMi3281();
					break;
				case 24:
					initForMi3325();
					break;
				case 34:
					initForMi6601();
					break;
			}
			//
			// Setup buttons
			//
			this.button_ok.Tag = ButtonID.OK;
			this.button_esc.Tag = ButtonID.ESC;
			this.button_up.Tag = ButtonID.UP;
			this.button_down.Tag = ButtonID.DOWN;
			this.button_left.Tag = ButtonID.LEFT;
			this.button_right.Tag = ButtonID.RIGHT;
			this.button_options.Tag = ButtonID.OPTIONS;
			this.button_light.Tag = ButtonID.LIGHT;
			this.button_hwStart.Tag = ButtonID.HWSTART;
			this.button_off.Tag = ButtonID.OFF;


			// This stays "last" for 21, 23 and any unknown value. All of those runs share one
			// folder and overwrite each other.
			string instType = "last";
			// Maps the same code to a folder and file name; codes 5 and 7 share one layout but get
			// separate names, MI3152XC and MI3152HXC.
			switch (hwType)
			{
				case 5: 
					instType = "MI3152XC"; 
					break;
				case 6:
					instType = "MI3394"; 
					break;
				case 7: 
					instType = "MI3152HXC"; 
					break;
				case 18:
					instType = "MI3290"; 
					break;
				case 19:
					instType = "MI3360"; 
					break;
				case 20:
					instType = "MI3280"; 
					break;
				case 22:
					instType = "MI3155"; 
					break;
				case 25:
					instType = "MI3288"; 
					break;
				case 32:
					instType = "MI3281"; 
					break;
				case 24:
					instType = "MI3325"; 
					break;
				case 34:
					instType = "MI6601";
					break;
				// These two codes also have no case in the layout switch above.
				case 21:
					break;
				case 23:
					break;
			}

			// Both checks use paths relative to the current working directory, so the copy happens
			// only when that directory holds MainUnitForm.exe and a lastRun folder.
			if (System.IO.File.Exists("MainUnitForm.exe"))
			{
				// With hwType 6 this gives lastRun\MI3394, and the program is copied there as
				// MI3394.exe.
				String path = System.IO.Path.Combine("lastRun", instType);
				// Only the per-type subfolder is created; when lastRun itself is absent nothing is
				// copied, so creating that folder turns the copy on.
				if( System.IO.Directory.Exists( "lastRun" ) )
				{
					// CreateDirectory does nothing when the folder exists, and each File.Copy
					// passes true to overwrite, so each run replaces the files left by the
					// previous run of the same type.
					System.IO.Directory.CreateDirectory(path);
					// Reused for the three support files, which keep their own names in the
					// subfolder.
					String filename;
					
					// copy this simulator program with the given name
					System.IO.File.Copy("MainUnitForm.exe", System.IO.Path.Combine(path, instType+".exe"), true);

					// copy the main unit, possiby used by the program
					filename="MainUnit.dll";
					// If a source file is missing, File.Copy throws. The copies after it are then
					// skipped, and the exception leaves FormMain_Load.
					System.IO.File.Copy(filename,System.IO.Path.Combine(path, filename), true);
					
					// copy the EEPROM, used
					filename="EEPROM.bin";
					System.IO.File.Copy(filename,System.IO.Path.Combine(path, filename), true);

					// copy the C-code initialization file
					filename="MainUnit.ini";
					System.IO.File.Copy(filename,System.IO.Path.Combine(path, filename), true);
				}
			}
		}

		// called when mouse is pressed DOWN on a button 
		private void button_MouseDown(object sender, MouseEventArgs e)
		{
			// Null when the pressed key has no entry in fromKeyToButton, so unmapped keys do
			// nothing. The MouseEventArgs is never read, which lets the keyboard path pass null
			// for it.
			if( sender != null )
			{
				// Each sender wired to this handler, and each non-null value fromKeyToButton
				// returns, is a Label.
				Label theButton = sender as Label;
				// Gray marks the held key until button_MouseUp sets it back to Transparent.
				theButton.BackColor = System.Drawing.Color.Gray;
				// Tag holds a boxed ButtonID and the cast unboxes it to its int value, so
				// button_up sends 10. A held key repeats KeyDown, so the same ID can be sent
				// several times before one release.
				buttonPress( (int)theButton.Tag );	// send to main program
			}
		}

		// Called when mouse button is UP on a button
		private void button_MouseUp(object sender, MouseEventArgs e)
		{
			if( sender != null )
			{
				Label theButton = sender as Label;
				// Any label's color is reset to Transparent here, including the red OFF and LIGHT
				// labels of initForMi3360.
				theButton.BackColor = System.Drawing.Color.Transparent;
				// No ID is sent, so one release answers any press; with two keys held, the first
				// key up already reports a release.
				buttonRelease();	// send to main program
			}
		}

		// When clicking on the instrument screen 
		private void instrumentScreen_MouseDown(object sender, MouseEventArgs e)
		{
			// Set before the touch is sent so that MouseMove starts reporting the drag right away.
			mouseIsDown = true;
			// e.X and e.Y are in the PictureBox's own pixels, so (0,0) is the display's top-left
			// corner wherever the layout placed it; at the 480 by 272 designer size, positions
			// inside run from 0 to 479 and 0 to 271.
			TouchEvent(e.X, e.Y, true);
			//
			// The touch screen is emulated by the mouse so we do not need to test which type 
			// of instrument is beeing simulated
			// 
		}


		// When we 'release' the mouse button over the instrument screen
		private void instrumentScreen_MouseUp(object sender, MouseEventArgs e)
		{
			// Cleared before the final touch so that later MouseMove events send nothing.
			mouseIsDown = false;
			TouchEvent(e.X, e.Y, false);
			//
			// The touch screen is emulated by the mouse so we do not need to test which type 
			// of instrument is beeing simulated
			// 
		}

		/// <summary>
		/// Because WinForms captures the mouse on a press, moves and the release can arrive with
		/// positions outside the PictureBox, including negative ones, and they are passed on
		/// unchanged.
		/// </summary>
		private void instrumentScreen_MouseMove(object sender, MouseEventArgs e)
		{
			// While pressed, each move is reported as another touch-down at the new position; a
			// drag from (10,20) to (40,20) gives downs along the path and one up where the button
			// is released.
			if (mouseIsDown)
				TouchEvent(e.X, e.Y, true);
		}

		/// <summary>
		/// Keyboard shortcuts for the hot-spots, returning the Label to press or null. Several keys
		/// share a target: Up and W go to UP, Escape, Back and Q to ESC, Return and E to OK; S goes
		/// to HV_START rather than DOWN, and OFF has no key.
		/// </summary>
		private object fromKeyToButton(Keys key)
		{
			switch (key)
			{
				case Keys.Up:
					return button_up;

				case Keys.Down:
					return button_down;

				case Keys.Left:
					return button_left;

				case Keys.Right:
					return button_right;

				case Keys.Return:
					return button_ok;

				case Keys.Tab:
					return button_options; 

				case Keys.L:
					return button_light; 

				case Keys.Escape:
					return button_esc;

				case Keys.Back:
					return button_esc; 
					
				case Keys.W:
					return button_up;

				case Keys.S:
					return button_hwStart;
					
				case Keys.A:
					return button_left;

				case Keys.D:
					return button_right;

				case Keys.E:
					return button_ok;

				case Keys.Q:
					return button_esc;
				default:
					break;
			}
			// Null for every other key; both mouse handlers treat null as nothing to do.
			return null;
		}

		/// <summary>
		/// KeyPreview is set in InitializeComponent, so the form sees keys first even when a label
		/// or the PictureBox has focus. The event args are passed as null because button_MouseDown
		/// does not read them.
		/// </summary>
		private void FormMain_KeyDown(object sender, KeyEventArgs e)
		{
			object button = fromKeyToButton(e.KeyCode);
			button_MouseDown(button, null); 
		}

		private void FormMain_KeyUp(object sender, KeyEventArgs e)
		{
			// A key up finds the same Label as its key down, so the color it set is reset before
			// buttonRelease.
			object button = fromKeyToButton(e.KeyCode);
			button_MouseUp(button, null); 
		}

		private void instrumentScreen_Move(object sender, System.EventArgs e)
		{

		}

		private void instrumentScreen_DragOver(object sender, DragEventArgs e)
		{

		}

		private void button_options_Click(object sender, EventArgs e)
		{
		}

		private void button_up_Click(object sender, EventArgs e)
		{

		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.instrumentScreen = new System.Windows.Forms.PictureBox();
			this.panelSimulator = new System.Windows.Forms.Panel();
			this.button_off = new System.Windows.Forms.Label();
			this.button_light = new System.Windows.Forms.Label();
			this.button_hwStart = new System.Windows.Forms.Label();
			this.button_options = new System.Windows.Forms.Label();
			this.button_esc = new System.Windows.Forms.Label();
			this.button_down = new System.Windows.Forms.Label();
			this.button_left = new System.Windows.Forms.Label();
			this.button_right = new System.Windows.Forms.Label();
			this.button_up = new System.Windows.Forms.Label();
			this.button_ok = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.instrumentScreen)).BeginInit();
			this.panelSimulator.SuspendLayout();
			this.SuspendLayout();
			// 
			// instrumentScreen
			// 
			this.instrumentScreen.BackColor = System.Drawing.Color.Black;
			this.instrumentScreen.Location = new System.Drawing.Point(24, 28);
			this.instrumentScreen.Name = "instrumentScreen";
			this.instrumentScreen.Size = new System.Drawing.Size(480, 272);
			this.instrumentScreen.TabIndex = 21;
			this.instrumentScreen.TabStop = false;
			this.instrumentScreen.DragOver += new System.Windows.Forms.DragEventHandler(this.instrumentScreen_DragOver);
			this.instrumentScreen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.instrumentScreen_MouseDown);
			this.instrumentScreen.MouseMove += new System.Windows.Forms.MouseEventHandler(this.instrumentScreen_MouseMove);
			this.instrumentScreen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.instrumentScreen_MouseUp);
			this.instrumentScreen.Move += new System.EventHandler(this.instrumentScreen_Move);
			// 
			// panelSimulator
			// 
			this.panelSimulator.AutoScroll = true;
			this.panelSimulator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.panelSimulator.Controls.Add(this.button_off);
			this.panelSimulator.Controls.Add(this.button_light);
			this.panelSimulator.Controls.Add(this.button_hwStart);
			this.panelSimulator.Controls.Add(this.button_options);
			this.panelSimulator.Controls.Add(this.button_esc);
			this.panelSimulator.Controls.Add(this.button_down);
			this.panelSimulator.Controls.Add(this.button_left);
			this.panelSimulator.Controls.Add(this.button_right);
			this.panelSimulator.Controls.Add(this.button_up);
			this.panelSimulator.Controls.Add(this.button_ok);
			this.panelSimulator.Controls.Add(this.instrumentScreen);
			this.panelSimulator.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelSimulator.Location = new System.Drawing.Point(0, 0);
			this.panelSimulator.Name = "panelSimulator";
			this.panelSimulator.Size = new System.Drawing.Size(530, 555);
			this.panelSimulator.TabIndex = 23;
			// 
			// button_off
			// 
			this.button_off.AutoSize = true;
			this.button_off.Location = new System.Drawing.Point(483, 530);
			this.button_off.Name = "button_off";
			this.button_off.Size = new System.Drawing.Size(27, 13);
			this.button_off.TabIndex = 23;
			this.button_off.Text = "OFF";
			this.button_off.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
			this.button_off.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
			// 
			// button_light
			// 
			this.button_light.AutoSize = true;
			this.button_light.Location = new System.Drawing.Point(98, 495);
			this.button_light.Name = "button_light";
			this.button_light.Size = new System.Drawing.Size(39, 13);
			this.button_light.TabIndex = 22;
			this.button_light.Text = "LIGHT";
			this.button_light.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
			this.button_light.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
			// 
			// button_hwStart
			// 
			this.button_hwStart.AutoSize = true;
			this.button_hwStart.Location = new System.Drawing.Point(387, 495);
			this.button_hwStart.Name = "button_hwStart";
			this.button_hwStart.Size = new System.Drawing.Size(64, 13);
			this.button_hwStart.TabIndex = 17;
			this.button_hwStart.Text = "HV_START";
			this.button_hwStart.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
			this.button_hwStart.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
			this.button_hwStart.Hide();
			// 
			// button_options
			// 
			this.button_options.AutoSize = true;
			this.button_options.Location = new System.Drawing.Point(387, 360);
			this.button_options.Name = "button_options";
			this.button_options.Size = new System.Drawing.Size(55, 13);
			this.button_options.TabIndex = 15;
			this.button_options.Text = "OPTIONS";
			this.button_options.Click += new System.EventHandler(this.button_options_Click);
			this.button_options.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
			this.button_options.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
			// 
			// button_esc
			// 
			this.button_esc.AutoSize = true;
			this.button_esc.Location = new System.Drawing.Point(98, 360);
			this.button_esc.Name = "button_esc";
			this.button_esc.Size = new System.Drawing.Size(28, 13);
			this.button_esc.TabIndex = 10;
			this.button_esc.Text = "ESC";
			this.button_esc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
			this.button_esc.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
			// 
			// button_down
			// 
			this.button_down.AutoSize = true;
			this.button_down.Location = new System.Drawing.Point(240, 456);
			this.button_down.Name = "button_down";
			this.button_down.Size = new System.Drawing.Size(42, 13);
			this.button_down.TabIndex = 16;
			this.button_down.Text = "DOWN";
			this.button_down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
			this.button_down.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
			// 
			// button_left
			// 
			this.button_left.AutoSize = true;
			this.button_left.Location = new System.Drawing.Point(188, 418);
			this.button_left.Name = "button_left";
			this.button_left.Size = new System.Drawing.Size(33, 13);
			this.button_left.TabIndex = 15;
			this.button_left.Text = "LEFT";
			this.button_left.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
			this.button_left.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
			// 
			// button_right
			// 
			this.button_right.AutoSize = true;
			this.button_right.Location = new System.Drawing.Point(298, 418);
			this.button_right.Name = "button_right";
			this.button_right.Size = new System.Drawing.Size(41, 13);
			this.button_right.TabIndex = 17;
			this.button_right.Text = "RIGHT";
			this.button_right.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
			this.button_right.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
			// 
			// button_up
			// 
			this.button_up.AutoSize = true;
			this.button_up.Location = new System.Drawing.Point(249, 383);
			this.button_up.Name = "button_up";
			this.button_up.Size = new System.Drawing.Size(22, 13);
			this.button_up.TabIndex = 12;
			this.button_up.Text = "UP";
			this.button_up.Click += new System.EventHandler(this.button_up_Click);
			this.button_up.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
			this.button_up.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
			// 
			// button_ok
			// 
			this.button_ok.AutoSize = true;
			this.button_ok.Location = new System.Drawing.Point(249, 418);
			this.button_ok.Name = "button_ok";
			this.button_ok.Size = new System.Drawing.Size(22, 13);
			this.button_ok.TabIndex = 14;
			this.button_ok.Text = "OK";
			this.button_ok.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
			this.button_ok.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
			// 
			// FormMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.BackgroundImage = global::MainUnitForm.Properties.Resources.MI_3280;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(530, 555);
			this.Controls.Add(this.panelSimulator);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.DoubleBuffered = true;
			this.KeyPreview = true;
			this.Name = "FormMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "mainUnit simulaton";
			this.Load += new System.EventHandler(this.FormMain_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMain_KeyDown);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FormMain_KeyUp);
			((System.ComponentModel.ISupportInitialize)(this.instrumentScreen)).EndInit();
			this.panelSimulator.ResumeLayout(false);
			this.panelSimulator.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

	}

}
