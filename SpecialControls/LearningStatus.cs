/*
 * A PictureBox that steps through three states (0, 1, 2) on each mouse click while enabled. It
 * draws the image for the current state at the top-left corner, or red text when that image is
 * null. Setting CurrentStatus clamps the value, repaints at once, then raises
 * LearningStatusChanged, so handlers run after the new image is shown.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SpecialControls
{
	public class LearningStatus : System.Windows.Forms.PictureBox
	{
		public delegate void LearningStatusChangedHandler(object source);
		public event LearningStatusChangedHandler LearningStatusChanged;
		
		public Image ImageLearning
		{
			get
			{
				return imageLearning;
			}
			set
			{
				imageLearning=value;
			}
		}
		public Image ImageChecking
		{
			get
			{
				return imageChecking;
			}
			set
			{
				imageChecking=value;
			}
		}
		public Image ImageDone
		{
			get
			{
				return imageDone;
			}
			set
			{
				imageDone=value;
			}
		}

		public int CurrentStatus
		{
			get
			{
				return status;
			}
			// Clamps to 0..2, so setting 5 stores 2 and setting -1 stores 0. The event fires even
			// when the value is unchanged.
			set
			{
				status=value;
				if(status > 2)
				{
					status=2;
				}
				if(status < 0)
				{
					status=0;
				}
				this.Refresh();
				if(LearningStatusChanged!=null)
					LearningStatusChanged(this);
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			if(this.Enabled)
			{
				// Wraps around, so clicks go 0, 1, 2, 0.
				if(this.CurrentStatus==2)
				{
					this.CurrentStatus=0;
				}else{
					this.CurrentStatus++;
				}
			}
			// Runs after the status change, so MouseDown handlers see the new status.
			base.OnMouseDown (e);
		}
		protected override void OnPaint(PaintEventArgs pe)
		{
			// When disabled, only base painting runs, so no state image or text is drawn.
			if(this.Enabled)
			{
				string s="No Image set";
				if(status == 0)
				{
					if(imageLearning != null)
					{
						// Drawn at its own size, so an image larger than the control is clipped.
						pe.Graphics.DrawImageUnscaled(imageLearning,new Point(0,0));
					}else{
						pe.Graphics.DrawString(s,System.Windows.Forms.Control.DefaultFont,Brushes.Red,0,0);
					}
					
				}else if(status == 1)
				{
					if(imageChecking != null)
					{
						pe.Graphics.DrawImageUnscaled(imageChecking,new Point(0,0));
					}else{
						pe.Graphics.DrawString(s,System.Windows.Forms.Control.DefaultFont,Brushes.Red,0,0);
					}
					
				}else  if(status == 2){
					if(imageDone != null)
					{
						pe.Graphics.DrawImageUnscaled(imageDone,new Point(0,0));
					}else{
						pe.Graphics.DrawString(s,System.Windows.Forms.Control.DefaultFont,Brushes.Red,0,0);
					}
					
				}
			}
			// Runs after the custom drawing, so Paint handlers draw on top of it.
			base.OnPaint(pe);
		}

		private const float percentCheckingEdge=0.45f;
		private const float percentDoneEdge=0.8f;
		private int status;
		private System.Drawing.Image imageLearning;
		private System.Drawing.Image imageChecking;
		private System.Drawing.Image imageDone;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public LearningStatus()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			
			// Sets the field directly, so construction neither repaints nor raises the event.
			status=0;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is disposed. The three images stay owned by whoever
			// assigned them.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components=new System.ComponentModel.Container();
		}
		#endregion
	}
}
