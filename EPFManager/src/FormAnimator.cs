using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace EPFManager
{
	/// <summary>
	/// Hooks a form's Load, VisibleChanged and Closing events and runs the Win32 AnimateWindow call
	/// on each, using the chosen method, direction and duration.
	/// </summary>
	public sealed class FormAnimator
	{
		#region Windows API Methods and Constants
		// values for AnimateWindow dwFlags parameter 
		private const int AW_HIDE = 0x10000;
		/// <summary>
		/// AW_ACTIVATE is used when showing and AW_HIDE when hiding; every call uses one or the
		/// other.
		/// </summary>
		private const int AW_ACTIVATE = 0x00020000;
		[DllImport("user32", EntryPoint = "AnimateWindow")]
		private static extern bool AnimateWindow(
		 IntPtr hWnd,      // handle to window 
		 int dwTime,      // duration of animation 
		 int dwFlags      // animation type 
		);
		#endregion Windows API Methods and Constants

		#region Enums
		public enum AnimationMethod : int
		{
			/// <summary>
			/// Roll is zero, so it adds no bits and is what applies when no method is set.
			/// </summary>
			Roll = 0x00000000,    // Uses a roll animation. This flag is ignored when used with the AW_CENTER flag. 
			Centre = 0x00000010,    // Makes the window appear to collapse inward if AW_HIDE is used or expand outward if the AW_HIDE is not used. 
			Slide = 0x00040000,   // Uses a slide animation. By default, roll animation is used.
			Blend = 0x00080000    // Uses a fade effect. This flag can be used if and only if hwnd is a top-level window. 
		}

		/// <summary>
		/// Directions may be OR-ed together, e.g. Right | Down gives 0x5 for a diagonal.
		/// </summary>
		[Flags]
		public enum AnimationDirection : int
		{
			Right = 0x00000001,    // Animates the window from left to right. This flag can be used with roll or slide animation. 
			Left = 0x00000002,    // Animates the window from right to left. This flag can be used with roll or slide animation. 
			Down = 0x00000004,    // Animates the window from top to bottom. This flag can be used with roll or slide animation. Ignored when used with AW_CENTER or AW_BLEND. 
			Up = 0x00000008     // Animates the window from bottom to top. This flag can be used with roll or slide animation. Ignored when used with AW_CENTER or AW_BLEND. 
		}
		#endregion Enums

		#region Usage
		/* 
        * Usage: 
        * - call the constructor of FormAnimator in the Form_Load, VisibleChanged, Closing events of your form
        */
		public FormAnimator(Form form)
		{
			_form = form;
			_form.Load += new EventHandler(Form_Load);
			_form.VisibleChanged += new EventHandler(Form_VisibleChanged);
			_form.Closing += new CancelEventHandler(Form_Closing);
			_duration = DEFAULT_DURATION; // duration of the animation
		}

		/// <summary>
		/// The first constructor runs first and sets the 250 ms default, which the duration given
		/// here then replaces.
		/// </summary>
		public FormAnimator(Form form, AnimationMethod method, int duration)
			: this(form)
		{
			_method = method;
			_duration = duration;
		}

		public FormAnimator(Form form, AnimationMethod method, AnimationDirection direction, int duration)
			: this(form, method, duration)
		{
			_direction = direction;
		}
		#endregion Usage

		#region Properties
		public AnimationMethod Method
		{
			get { return _method; }
			set { _method = value; }
		}

		public AnimationDirection Direction
		{
			get { return _direction; }
			set { _direction = value; }
		}

		public int Duration
		{
			get { return _duration; }
			set { _duration = value; }
		}

		public Form Form
		{
			get { return _form; }
		}
		#endregion Properties

		#region Private Helper Methods
		private void Form_Load(object sender, EventArgs e)
		{
			//Don't blend when Form is Mdi child
			if (_form.MdiParent == null || _method != AnimationMethod.Blend)
			{
				// A blend is skipped only for MDI children, because a fade works only on top-level
				// windows; every other method still animates.
				AnimateWindow(_form.Handle, _duration, AW_ACTIVATE | (int)_method | (int)_direction);
			}
		}

		private void Form_VisibleChanged(object sender, EventArgs e)
		{
			// MDI children are never animated on visibility changes, whatever the method.
			if (_form.MdiParent == null)
			{
				int flags = (int)_method | (int)_direction;

				if (_form.Visible)
				{
					flags |= AW_ACTIVATE;
				}
				else
				{
					flags |= AW_HIDE;
				}
				// Runs for both show and hide, so a top-level form that is hidden and then closed
				// can animate twice.
				AnimateWindow(_form.Handle, _duration, flags);
			}
		}

		private void Form_Closing(object sender, CancelEventArgs e)
		{
			//Don't blend when Form is Mdi child
			if (!e.Cancel)
			{
				if (_form.MdiParent == null || _method != AnimationMethod.Blend)
				{
					AnimateWindow(_form.Handle, _duration, AW_HIDE | (int)_method | (int)_direction);
				}
			}
		}
		#endregion Private Helper Methods

		#region Private Members
		private Form _form; //The Form to animate
		private AnimationMethod _method; //Which animation method to use
		private AnimationDirection _direction;
		private int _duration; //Duration of Animation
		private const int DEFAULT_DURATION = 250;
		#endregion Private Members
	}
}
