/*
 * A picture box that renders a harmonograph curve into an off-screen bitmap and shows that bitmap
 * as its image. A background worker, or a single synchronous step, pulls points from the generator
 * and joins them with lines. Every block of points it invalidates the control and reports progress
 * to the enclosing panel. Painting and drawing share the bitmap under one lock. Reset must run
 * before any drawing, because it creates the bitmap and the centre point.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using Evmevan.Harmonograph.Models;
using Evmevan.Harmonograph.Algorithms;


namespace Evmevan.Harmonograph.Controls
{
	public class HarmonographView : PictureBox
	{
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Midpoint of the buffer, set by Reset; the curve and both overlays translate their origin
		/// here, so generator points are relative to the centre.
		/// </summary>
		private PointF center;

		/// <summary>
		/// Polled once per point in DrawGraph; StopDrawing and Close set it, and StartDrawing and
		/// DrawStep clear it.
		/// </summary>
		private bool abort = false;

		/// <summary>
		/// Last point drawn, kept across steps and stops so drawing resumes from it; also the red
		/// pen marker's position. It is null after Reset.
		/// </summary>
		private PointF? prevPoint;

		// The worker draws into BufferImage while the UI thread paints it, so both take this lock.
		private readonly object bufferLock = new object();

		private BackgroundWorker drawingWorker;

		private Bitmap bufferImage;
/// <summary>
/// Buffer for rendering in memory before rendering on the control.
/// </summary>
public Bitmap BufferImage {               
	get { return bufferImage; }                 
	private set { bufferImage = value; }
}
		private bool isDrawing;
/// <summary>
/// True while the worker or a step is drawing the graph
/// </summary>
public bool IsDrawing {               
	get { return isDrawing; }                 
	private set { isDrawing = value; }
}
		private Harmonograph2DGenerator algorithm;
public Harmonograph2DGenerator Algorithm {               
	get { return algorithm; }                 
	private set { algorithm = value; }
}
		/// <summary>
		/// Setting the model replaces the whole generator, so reading the model goes through
		/// whichever generator is current.
		/// </summary>
		public HarmonographModel Model {
			get
			{
				return Algorithm.Model;
			}
			set
			{
				Algorithm = new Harmonograph2DGenerator(value);
			}
		}
		public HarmonographView(): base()
		{
			InitializeComponent();

			Model = HarmonographModel.GetDefault();
			Algorithm = new Harmonograph2DGenerator(Model);
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			// The base paint draws Image, which is the buffer, so it must not overlap the worker's
			// writes.
			lock (bufferLock) base.OnPaint(pe);

			if (Model.Visualization.ShowRotation == true)
			{
				lock (bufferLock) pe.Graphics.SetClip(new Rectangle(0,0,this.BufferImage.Width, this.BufferImage.Height));
				
				pe.Graphics.TranslateTransform(center.X, center.Y);
				pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
				Pen pen = new Pen(Color.Blue, 4);

                DrawRotation(Algorithm, pe.Graphics, pen);
				pen.Dispose();
			}

			if (Model.Visualization.ShowPen == true && prevPoint != null)
			{
				// The pen's point is centred on the origin like the drawing; the rotation branch has
				// already moved the origin to the centre.
				if (Model.Visualization.ShowRotation != true) pe.Graphics.TranslateTransform(center.X, center.Y);
				pe.Graphics.FillEllipse(Brushes.Red, prevPoint.Value.X - 4, prevPoint.Value.Y - 4, 8, 8);
			}
		}

		public void Reset()
		{
			// Resizing happens from the parent's current size, e.g. a 320×262 parent gives a
			// centre of (160, 131).
			if ( this.IsDrawing || this.drawingWorker.IsBusy )
			{
                this.StopDrawing();
				// The worker must end before its bitmap is disposed, and it needs the UI thread for
				// its status calls while it ends.
				while (this.drawingWorker.IsBusy)
				{
					Application.DoEvents();
					System.Threading.Thread.Sleep(10);
				}
			}

			if ( this.BufferImage != null ) this.BufferImage.Dispose();

            this.Algorithm.DefaultWidth = this.Parent.Width;
            this.Algorithm.DefaultHeight = this.Parent.Height;

			// The control takes the generator's size, which may differ from the defaults just
			// given to it.
			this.Width = this.Algorithm.Width;
			this.Height = this.Algorithm.Height;

			this.BufferImage = new Bitmap(this.Algorithm.Width, this.Algorithm.Height);

			Graphics g = Graphics.FromImage(this.BufferImage);
			g.Clear(this.Model.Graphics.BackColor);
			g.Dispose();

			center = new PointF(this.BufferImage.Width / 2f, this.BufferImage.Height / 2f);

			this.Image = this.BufferImage;
			this.prevPoint = null;

			// The generator restarts too, so the next NextPoint begins the curve again.
			this.Algorithm.Reset();

		}

		public void StartDrawing()
		{
			// Ignored while a run or a step is already active.
			if ( IsDrawing == false && drawingWorker.IsBusy == false )
			{
				abort = false;
				drawingWorker.RunWorkerAsync();
			}
		}

		public void StopDrawing()
		{
			abort = true;
		}

		public void Close()
		{
			if (IsDrawing == true) 
			{
				this.StopDrawing();
				// DoWork does not read CancellationPending, so the abort flag is what actually
				// ends the loop.
				if (this.drawingWorker.WorkerSupportsCancellation) this.drawingWorker.CancelAsync();
			}
		}




		public void DrawStep()
		{

			// Runs DrawGraph synchronously on the caller's thread, for at most one block.
			if ( IsDrawing == false && drawingWorker.IsBusy == false )
			{
				abort = false;
				DrawGraph(true);
			}
		}



		private void drawingWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			System.Threading.Thread.Sleep(100);
			this.DrawGraph(false);
			return;
		}

		private void DrawGraph(bool step)
		{
			IsDrawing = true;
			
			Graphics g = Graphics.FromImage(this.BufferImage);
			g.TranslateTransform(center.X, center.Y);

			if (Model.Graphics.SmoothLines)
			{
				g.SmoothingMode = SmoothingMode.AntiAlias;
			}
			else
			{
				g.SmoothingMode = SmoothingMode.None;
			}
		
			// Alpha is a fraction scaled to 0–255, e.g. 0.5 gives (int)127.5 = 127.
			Color penColor = Color.FromArgb((int)(Model.Graphics.PenAlpha * 255), Model.Graphics.PenColor);
            SolidBrush brush = new SolidBrush(penColor);
            Pen pen = new Pen(brush, Model.Graphics.PenWidth); 

			// A step or a restart goes on from the last point drawn; Reset clears it.
			PointF? nextPoint = this.prevPoint;
			bool finished = false;
			int count = 0;
		
			while (finished == false) 
			{
				if(abort == true)
				{
					SetStatus("Drawing Stopped. " + (int)Algorithm.PercentComplete + "%");
					this.prevPoint = nextPoint;
					g.Dispose();
					brush.Dispose();
					pen.Dispose();
					IsDrawing = false;
                    
					return;
				}

				// On the first pass after Reset, prevPoint is null, so the first point is only
				// recorded and no segment is drawn.
				this.prevPoint = nextPoint;
				nextPoint = Algorithm.NextPoint();

				if ( nextPoint != null )
                {
					// Get new pen properties
					if ( this.prevPoint != null && this.prevPoint != nextPoint )
					{
                        // Per-segment overrides from the generator; a null result falls back to
                        // the model's value for that property.
                        Color? newColor = Algorithm.NextPenColor();
                        float? newWidth = Algorithm.NextPenWidth();
                        float? newAlpha = Algorithm.NextPenAlpha();

                        // If any override is present, all three are reapplied, so any property
                        // without an override returns to the model default.
                        if ( newColor != null || newWidth != null || newAlpha != null )
                        {
                            brush.Color = Color.FromArgb(
                                (int)((newAlpha != null ? newAlpha.Value : Model.Graphics.PenAlpha) * 255),
                                (newColor != null ? newColor.Value : Model.Graphics.PenColor));
                            pen.Brush = brush;
                            pen.Width = (newWidth != null ? newWidth.Value : Model.Graphics.PenWidth);
                        }
                        

                        lock (bufferLock)
                        {
                            if (Model.Graphics.DrawPoints == true)
                                g.FillEllipse(brush, nextPoint.Value.X, nextPoint.Value.Y, pen.Width, pen.Width);
                            else
                                g.DrawLine(pen, this.prevPoint.Value, nextPoint.Value);
                        }
					}
				}
				else
				{
					// A null point means the curve is complete; the final invalidate shows points
					// left over from a partial last block.
					finished = true;
					this.RedrawView();
					break;
				}
		
				
					// BlockSize must be non-zero, since a modulo by zero throws. With 100, the
					// view refreshes after points 100, 200 and so on, counting points that drew
					// nothing.
					if ( (++count % Model.Visualization.BlockSize) == 0 )
					{
						this.DrawBlock();
						// Step mode stops after its first block and saves the resume point.
						if (step == true)
						{
							this.prevPoint = nextPoint;
							g.Dispose();
							brush.Dispose();
							pen.Dispose();
							IsDrawing = false;
							return;
						}

						// Delay drawing if specified
						if (Model.Visualization.Delay > 0)
							System.Threading.Thread.Sleep(Model.Visualization.Delay);
						else
							System.Threading.Thread.Yield();
					}
				
			
			}

			g.Dispose();
			brush.Dispose();
			pen.Dispose();
			// Progress returns to 0 but still shows the generator's time.
			SetProgress(0, Algorithm.Time);
			SetStatus("Ready");

			IsDrawing = false;
		}

		private void DrawBlock()
		{
			this.RedrawView();

			this.SetProgress((int)Algorithm.PercentComplete, Algorithm.Time);
		}

		private void RedrawView()
		{
			this.Invalidate();
		}

		private void DrawRotation(IHarmonographGenerator algorithm, Graphics windowG, Pen pen)
		{

			// Draws a line from the origin to the point (0, -30) turned by the generator's
			// rotation, so its direction shows the current rotation.
			PointF prevPoint = new PointF();
			prevPoint.X = 0;
			prevPoint.Y = 0;

			Double x = 0;
			Double y = -30;

			algorithm.RotatePoint(ref x, ref y);

			PointF nextPoint = new PointF();
			nextPoint.X = (float)x;
			nextPoint.Y = (float)y;
			
			windowG.DrawLine(pen, prevPoint, nextPoint);
		}

		private HarmonographPanel Panel
		{
			get
			{
				// The view must sit two levels inside a HarmonographPanel, or this cast throws
				// when status or progress is reported.
				return (HarmonographPanel)this.Parent.Parent;
			}
		}

		private void SetProgress(int pctComplete, double time )
		{
			this.Panel.SetProgress(pctComplete, time);
		}

		private void SetStatus(String status)
		{
			this.Panel.SetStatus(status);
		}


		#region Designer Generated Code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only container components are released here; the worker created in
			// InitializeComponent is not added to components.
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// The worker gets a DoWork handler only; the end of a run is signalled through IsDrawing
		/// and the status text.
		/// </summary>
		private void InitializeComponent()
		{
			this.drawingWorker = new System.ComponentModel.BackgroundWorker();

			this.SuspendLayout();
            
			//
			// drawingWorker
			//
			this.drawingWorker.WorkerSupportsCancellation = true;
			this.drawingWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.drawingWorker_DoWork);
			// 
			// HarmonographView
			// 
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.Name = "HarmonographView";
			this.Size = new System.Drawing.Size(320, 262);
			this.ResumeLayout(false);

		}
		#endregion Designer Generated Code
	}
}
