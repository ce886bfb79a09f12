/*
 * Draws one step of a horizontal progress row: a 25x25 state icon with a connector line on each
 * side, a status label and a completion-time label. Setters write straight into the child controls
 * laid out by InitializeComponent. CurrentState and InterviewNumber both call UpdateStateDisplay,
 * each passing the other's stored value, so they may be set in either order. Icons and line
 * segments are cut from two sprite bitmaps with ClipImageHelper.ClipImage, choosing a cell by
 * pixel offset.
 */
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Resources;
using System;
using System.Drawing;
using System.Windows.Forms;
namespace DravoNex.renveTra.HR.Controls
{
	public partial class NodalPointControl : System.Windows.Forms.UserControl
	{
		public bool _isLast;
		
		private System.Drawing.Bitmap _stateImage;
		private System.Drawing.Bitmap _lineImage;
		private DateTime? _completeTime;
		private int _width;
		private ShowStateAndName _currentState;
		private int _interviewNumber;
		private bool _isFirst;
		private bool _leftStatus;
		private bool _rightStatus;
		private string[] _ordinals;
		public NodalPointControl()
		{
			// Sprite sheet of state icons; UpdateStateDisplay picks a 25x25 cell at x offset 0,
			// 25, 50 or 75.
			_stateImage =  DravoNex.renveTra.Resources.ResV2.人才库_面试查看_进度100x25;
			// Connector strip; a 1x6 slice at x 0 or x 1 fills a whole connector because the
			// connectors use Stretch background layout.
			_lineImage =  DravoNex.renveTra.Resources.ResV2.人才库_面试查看_进度2x6;
			_width = 95;
			// Starts as Default so an InterviewNumber set before CurrentState still has a non-null
			// state to render.
			_currentState = new ShowStateAndName
			{
				StatusName = "",
				status = ShowState.Default
			};
			// Indexed by interview number minus one, so it covers numbers 1 to 10 only.
			_ordinals = new string[] {"第一", "第二", "第三", "第四", "第五", "第六", "第七", "第八", "第九", "第十"};
			this.InitializeComponent();
			this.SetDoubleBuffer();
		}

		/// <summary>
		/// Turns on user painting with double buffering and repaint on resize, which reduces
		/// flicker when the control is redrawn.
		/// </summary>
		private void SetDoubleBuffer()
		{
			this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
			this.UpdateStyles();
			this.DoubleBuffered = true;
		}

		public DateTime? CompleteTime
		{
			set
			{
				if (value.HasValue)
				{
					this.lbltime.Text = DateTime.Parse(value.ToString()).ToString( yq7NAMjd75bnFecYe7.KrI7tQXAC1Ge03k4TS.gXDAvnduy1M(35336));
					this.lbltime.ForeColor = System.Drawing.Color.FromArgb(146, 188, 202);
				}
				else
				{
					// A null time blanks the text but leaves lbltime visible.
					this.lbltime.Text = "";
				}
				_completeTime = value;
			}
		}

		public int Width
		{
			set
			{
				// Clamps to the designer width of 95 so the connectors never shrink below their
				// 35-pixel default.
				if (value < 95)
				{
					value = 95;
				}
				this.Size = new System.Drawing.Size(value, 64);
				// All extra width goes to the left connector: at value 135, pictureBox2 is 75
				// wide, the icon sits at x 75 and the right connector at x 100, still 35 wide.
				this.pictureBox2.Width = 35 + (value - 95);
				this.pictureBox2.Location = new System.Drawing.Point(0, 12);
				this.pictureBox1.Location = new System.Drawing.Point(this.pictureBox2.Width, 3);
				this.pictureBox3.Location = new System.Drawing.Point(this.pictureBox2.Width + 25, 12);
				_width = value;
			}
		}

		public ShowStateAndName CurrentState
		{
			set
			{
				this.UpdateStateDisplay(value, _interviewNumber);
				_currentState = value;
			}
		}

		public int InterviewNumber
		{
			set
			{
				_interviewNumber = value;
				this.UpdateStateDisplay(_currentState, value);
			}
		}

		public bool IsFirst
		{
			set
			{
				// Only hides the left connector; a later false does not show it again.
				if (value)
				{
					this.pictureBox2.Visible = false;
				}
				_isFirst = value;
			}
		}

		public bool IsLast
		{
			set
			{
				if (value)
				{
					this.pictureBox3.Visible = false;
				}
				_isLast = value;
			}
		}

		public bool LeftStatus
		{
			set
			{
				// True selects the x 0 slice of the line strip, false the x 1 slice.
				if (value)
				{
					this.pictureBox2.BackgroundImage = DravoNex.renveTra.Controls.ClipImageHelper.ClipImage(_lineImage, 1, 6, 0, 0);
				}
				else
				{
					this.pictureBox2.BackgroundImage = DravoNex.renveTra.Controls.ClipImageHelper.ClipImage(_lineImage, 1, 6, 1, 0);
				}
				_leftStatus = value;
			}
		}

		public bool RightStatus
		{
			set
			{
				if (value)
				{
					this.pictureBox3.BackgroundImage = DravoNex.renveTra.Controls.ClipImageHelper.ClipImage(_lineImage, 1, 6, 0, 0);
				}
				else
				{
					this.pictureBox3.BackgroundImage = DravoNex.renveTra.Controls.ClipImageHelper.ClipImage(_lineImage, 1, 6, 1, 0);
				}
				_leftStatus = value;
			}
		}

		private void UpdateStateDisplay(ShowStateAndName state, int interviewNumber)
		{
			// A state with no matching case leaves the icon and labels unchanged.
			switch (state.status)
			{
			case ShowState.Default:
				this.pictureBox1.Image = DravoNex.renveTra.Controls.ClipImageHelper.ClipImage(_stateImage, 25, 25, 50, 0);
				this.lblname.Text = "";
				this.lblname.ForeColor = System.Drawing.Color.FromArgb(230, 230, 230);
				return;
			// Also hides the time label and resets the left connector to the x 1 slice, overriding
			// any earlier LeftStatus value.
			case ShowState.NotComplete:
				this.pictureBox1.Image = DravoNex.renveTra.Controls.ClipImageHelper.ClipImage(_stateImage, 25, 25, 50, 0);
				this.lblname.Text = yq7NAMjd75bnFecYe7.KrI7tQXAC1Ge03k4TS.gXDAvnduy1M(35360);
				this.lblname.ForeColor = System.Drawing.Color.FromArgb(230, 230, 230);
				this.lbltime.Visible = false;
				this.pictureBox2.BackgroundImage = DravoNex.renveTra.Controls.ClipImageHelper.ClipImage(_lineImage, 1, 6, 1, 0);
				return;
			case ShowState.Employ:
				this.pictureBox1.Image = DravoNex.renveTra.Controls.ClipImageHelper.ClipImage(_stateImage, 25, 25, 75, 0);
				this.lblname.Text = yq7NAMjd75bnFecYe7.KrI7tQXAC1Ge03k4TS.gXDAvnduy1M(35374);
				this.lblname.ForeColor = System.Drawing.Color.FromArgb(53, 230, 18);
				return;
			case ShowState.Interview:
				this.pictureBox1.Image = DravoNex.renveTra.Controls.ClipImageHelper.ClipImage(_stateImage, 25, 25, 0, 0);
				// For an interview number of zero or below, GetInterviewOrdinal returns an empty
				// string, which is inserted here.
				this.lblname.Text = string.Format( yq7NAMjd75bnFecYe7.KrI7tQXAC1Ge03k4TS.gXDAvnduy1M(35382), this.GetInterviewOrdinal(interviewNumber));
				this.lblname.ForeColor = System.Drawing.Color.FromArgb(1, 140, 179);
				return;
			case ShowState.Invite:
				this.pictureBox1.Image = DravoNex.renveTra.Controls.ClipImageHelper.ClipImage(_stateImage, 25, 25, 0, 0);
				this.lblname.Text = yq7NAMjd75bnFecYe7.KrI7tQXAC1Ge03k4TS.gXDAvnduy1M(35400);
				this.lblname.ForeColor = System.Drawing.Color.FromArgb(1, 140, 179);
				return;
			case ShowState.Eliminate:
				this.pictureBox1.Image = DravoNex.renveTra.Controls.ClipImageHelper.ClipImage(_stateImage, 25, 25, 25, 0);
				this.lblname.Text = yq7NAMjd75bnFecYe7.KrI7tQXAC1Ge03k4TS.gXDAvnduy1M(35408);
				this.lblname.ForeColor = System.Drawing.Color.FromArgb(229, 25, 26);
				return;
			case ShowState.Custom:
				this.pictureBox1.Image = DravoNex.renveTra.Controls.ClipImageHelper.ClipImage(_stateImage, 25, 25, 0, 0);
				// Shows the caller's StatusName as given, with the same icon and colour as
				// Interview.
				this.lblname.Text = state.StatusName;
				this.lblname.ForeColor = System.Drawing.Color.FromArgb(1, 140, 179);
				return;
			}
		}

		private string GetInterviewOrdinal(int number)
		{
			string ordinal = string.Empty;
			if (number <= 0)
			{
				return ordinal;
			}
			// Above 10 the number is written in digits between two fixed strings; from 1 to 10 it
			// comes from _ordinals, so 3 reads index 2.
			if (number > 10)
			{
				ordinal =  yq7NAMjd75bnFecYe7.KrI7tQXAC1Ge03k4TS.gXDAvnduy1M(35416) + number.ToString() + yq7NAMjd75bnFecYe7.KrI7tQXAC1Ge03k4TS.gXDAvnduy1M(35422);
			}
			else
			{
				ordinal = string.Format( yq7NAMjd75bnFecYe7.KrI7tQXAC1Ge03k4TS.gXDAvnduy1M(35428), this._ordinals[number - 1]);
			}
			return ordinal;
		}
	}
}
