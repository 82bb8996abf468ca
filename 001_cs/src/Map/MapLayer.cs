/*
 * Loads one map layer from a database table, turns each row's binary Shape column into point,
 * polyline or polygon objects, and draws those inside the current extent onto a Graphics.
 * OpenLayer must run before DrawLayer, because the drawing methods read the shape arrays it fills.
 * DrawingRectangle should be set first so FromMapPoint has a pixel size to scale into. Map
 * coordinates pass through FromMapPoint, which keeps one scale on both axes. The layer symbol
 * picks the marker, pen or brush while no renderer is set, and mouse events go to the global map
 * control held in Module.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Data;

using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using IMap.Symbol;
using IMap.Shape;
using IMap.Renderer;
using Point = IMap.Shape.Point;
using Rectangle = IMap.Shape.Rectangle;

namespace IMap.Map
{
	/// <summary>
	/// Layer 的摘要说明。
	/// </summary>
	public class MapLayer : System.Windows.Forms.Control
	{
		protected CoordinateSystem m_CoordSys=CoordinateSystem.WGS84;
		/// <summary>
		/// Visible map window: every projection and visibility test in this class reads it, and the
		/// Extent setter replaces it.
		/// </summary>
		protected Rectangle m_CurExtent;
		protected Rectangle m_FullExtent;
		protected string m_Filter;
		protected string m_FileName;
		protected bool m_Visible=true;
		protected EnumShapeType m_ShapeType;
		protected string m_LayerName;
		protected BaseRenderer m_Renderer;
		/// <summary>
		/// Whole table read by OpenLayer; row i of its first table is the source of element i of
		/// whichever shape array matches m_ShapeType.
		/// </summary>
		protected DataSet m_Recordset;
		protected ShapeSymbol m_Symbol;
		/// <summary>
		/// Drawing surface; when none was passed in through Graphics, DrawLayer creates one from
		/// this control and keeps it.
		/// </summary>
		protected System.Drawing.Graphics m_gc;
		/// <summary>
		/// Pixel area the extent is fitted into; with the default empty rectangle, FromMapPoint
		/// maps every point to 0,0.
		/// </summary>
		protected System.Drawing.Rectangle m_ClientRectangle;

		/// <summary>
		/// OpenLayer fills only the array that matches the shape type; the other two stay null.
		/// </summary>
		protected Point[] m_pt;
		protected PolyLine[] m_line;
		protected Polygon[] m_polygon;

		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Mouse input is forwarded to the map control before the base handler raises the usual
		/// events, so Module.g_IMapControl must be set by then.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			Module.g_IMapControl.ControlOnMouseDown(e);
			base.OnMouseDown (e);
		}
		protected override void OnMouseMove(MouseEventArgs e)
		{
			Module.g_IMapControl.ControlOnMouseMove(e);
			base.OnMouseMove (e);
		}
		protected override void OnMouseUp(MouseEventArgs e)
		{
			Module.g_IMapControl.ControlOnMouseUp(e);
			base.OnMouseUp (e);
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint (e);
		}

		protected override  CreateParams CreateParams
		{
			get
			{
				CreateParams cp=base.CreateParams;
				// Adds an extended window style bit to the base flags; together with the empty
				// OnPaintBackground, the control paints no background of its own.
				cp.ExStyle|=0x20;
				return cp;
			}
		}
		protected override void OnPaintBackground(PaintEventArgs pevent)
		{
		}
		/// <summary>
		/// Sizes the layer to the global map control, so Module.g_IMapControl must be assigned
		/// before any MapLayer is constructed, or reading Width throws NullReferenceException.
		/// </summary>
		private void InitializeComponent()
		{
			int width=Module.g_IMapControl.Width;
			int height=Module.g_IMapControl.Height;
			this.Size=new System.Drawing.Size(width,height);
		}

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public MapLayer()
		{
			InitializeComponent();
			// Starting window used until Extent is assigned.
			m_CurExtent=new Rectangle(-200,200,-100,100);
		}
		public System.Drawing.Graphics Graphics
		{
			set
			{
				m_gc=value;
			}
		}
		public System.Drawing.Rectangle DrawingRectangle
		{
			set
			{
				m_ClientRectangle=value;
			}
		}
		public bool BuildIndex()
		{
			return true;
		}
		public CoordinateSystem CoordSys
		{
			set
			{
				m_CoordSys=value;
			}
			get
			{
				return m_CoordSys;
			}
		}
		public Rectangle Extent
		{
			get 
			{
				return m_CurExtent;
			}
			set
			{
				m_CurExtent=value;
			}
		}
		public string Filter
		{
			get
			{
                return "";
			}
			set
			{
			}
		}
		public EnumShapeType ShapeType
		{
			get
			{
				return m_ShapeType;
			}
			set
			{
				m_ShapeType=value;
			}
		}
		public string FileName
		{
			get
			{
				return m_FileName;
			}
			set
			{
				m_FileName=value;
			}
		}
		public string LayerName
		{
			get
			{
				return m_LayerName;
			}
			set
			{
				m_LayerName=value;
			}
		}
		public DataSet Records
		{
			get 
			{
				return m_Recordset;
			}
		}
		public BaseRenderer Renderer
		{
			get
			{
				return m_Renderer;
			}
			set
			{
				m_Renderer=value;
			}
		}


		/// <summary>
		/// Needs FileName and LayerName set: a null name throws on Length, and an empty one makes
		/// the method return false without reading anything.
		/// </summary>
		public bool OpenLayer()
		{
			if(m_FileName.Length > 0 && m_LayerName.Length >0)
			{
				string connstr="Provider=Microsoft.Jet.OLEDB.4.0;OLE DB Services=-4;Data Source="+ m_FileName +";User ID=Admin;Password=;Jet OLEDB:Database Password=";
				using(System.Data.OleDb.OleDbConnection conn=new System.Data.OleDb.OleDbConnection(connstr))
				{
					conn.Open();
					// The layer name is used as the table name; any ] is removed so it cannot
					// close the bracketed identifier early.
					System.Data.OleDb.OleDbDataAdapter dataadt=new System.Data.OleDb.OleDbDataAdapter("SELECT * FROM ["+m_LayerName.Replace("]","")+"]",conn);
					m_Recordset=new DataSet();
					// Fill loads every row into a table named after the layer, which is the first
					// table of the new DataSet and is read below as Tables[0]. The using block
					// closes the connection, leaving the DataSet as a disconnected copy.
					dataadt.Fill(m_Recordset,m_LayerName);
				}

				if(m_ShapeType==EnumShapeType.PointShape)
				{
					m_pt=new Point[m_Recordset.Tables[0].Rows.Count];
					for(int i=0;i < m_pt.Length; i++)
					{
						// Each row's Shape column holds the shape's bytes, copied into a plain
						// byte[] so a MemoryStream can wrap them for Desserialize; a row whose
						// Shape is DBNull fails this cast.
						Array arr=(Array)m_Recordset.Tables[0].Rows[i]["Shape"];
						byte[] ss=new byte[arr.Length];
						Array.Copy(arr,(Array)ss,arr.Length);

						MemoryStream ms=new MemoryStream(ss);
						m_pt[i]=new Point();
						m_pt[i].Desserialize(ms);
					}
				}
				else if(m_ShapeType==EnumShapeType.LineShape)
				{
					m_line=new PolyLine[m_Recordset.Tables[0].Rows.Count];
					for(int i=0;i < m_line.Length; i++)
					{
						Array arr=(Array)m_Recordset.Tables[0].Rows[i]["Shape"];
						byte[] ss=new byte[arr.Length];
						Array.Copy(arr,(Array)ss,arr.Length);

						MemoryStream ms=new MemoryStream(ss);
						m_line[i]=new PolyLine();
						m_line[i].Desserialize(ms);
					}
				}
				else if(m_ShapeType==EnumShapeType.PolygonShape)
				{
					m_polygon=new Polygon[m_Recordset.Tables[0].Rows.Count];
					for(int i=0;i < m_polygon.Length; i++)
					{
						Array arr=(Array)m_Recordset.Tables[0].Rows[i]["Shape"];
						byte[] ss=new byte[arr.Length];
						Array.Copy(arr,(Array)ss,arr.Length);

						MemoryStream ms=new MemoryStream(ss);
						m_polygon[i]=new Polygon();
						m_polygon[i].Desserialize(ms);
					}
				}
				// Any other shape type still returns true with only the DataSet loaded.
				return true;
			}
			return false;
		}

		/// <summary>
		/// Stores both names before loading, so they stay set even when loading fails.
		/// </summary>
		public bool OpenLayer(string FileName,string LayerName)
		{
			m_FileName=FileName;
			m_LayerName=LayerName;
			return this.OpenLayer();
		}

		public DataSet SearchByDistance(ShapeObject obj,double Distance,string expression)
		{
			return null;
		}

		public DataSet SearchExpression(string expresstion)
		{
			return null;
		}

		public ShapeSymbol Symbol
		{
			get
			{
				return m_Symbol;
			}
			set
			{
				m_Symbol=value;
			}
		}

		public string ToSVG()
		{
			return "";
		}

		public byte[] Serialize()
		{
			return new byte[0];
		}
		public void RefreshLayer()
		{
			DrawLayer();
		}
		/// <summary>
		/// RefreshLayer calls this directly, so drawing happens at once on m_gc rather than waiting
		/// for a paint message.
		/// </summary>
		public void DrawLayer()
		{
			System.Diagnostics.Debug.WriteLine("Draw Layer:"+LayerName);
			// Created once and kept; a surface passed in through Graphics is used as it is.
			if(m_gc==null)
				m_gc=this.CreateGraphics();
			switch(m_ShapeType)
			{
				case EnumShapeType.PointShape:
					this.DrawPointShape(m_gc);
					break;
				case EnumShapeType.LineShape:
					this.DrawLineShape(m_gc);
					break;
				case EnumShapeType.PolygonShape:
					this.DrawPloygonShape(m_gc);
					break;
			}
		}

		/// <summary>
		/// Fits the extent into the client rectangle with the smaller pixels-per-unit ratio, so
		/// both axes share one scale and the whole extent stays visible; y is measured down from
		/// Top because screen y grows downward. Example: client 800x600, extent width 400 and
		/// height 200, Left -200, Top 100: dx=2, dy=3, dr=2, so map point (0,0) lands at pixel
		/// (400,200). Convert.ToInt32 rounds to nearest, ties to even.
		/// </summary>
		public bool FromMapPoint(Point pt, out int x, out int y)
		{
			double dx=Convert.ToDouble(m_ClientRectangle.Width)/m_CurExtent.Width;
			double dy=Convert.ToDouble(m_ClientRectangle.Height)/m_CurExtent.Height;
			double dr=Math.Min(dx,dy);
			x=Convert.ToInt32((pt.X-m_CurExtent.Left)*dr);
			y=Convert.ToInt32((m_CurExtent.Top-pt.Y)*dr);
			return true;
		}
		/// <summary>
		/// Inverse of FromMapPoint: the larger map-units-per-pixel ratio equals 1/dr there, so a
		/// round trip returns the same spot. With the numbers above, r=max(0.5,1/3)=0.5 and pixel
		/// (400,200) gives back (0,0).
		/// </summary>
		public Point ToMapPoint(int x, int y)
		{
			double rx=m_CurExtent.Width/Convert.ToDouble(m_ClientRectangle.Width);
			double ry=m_CurExtent.Height/Convert.ToDouble(m_ClientRectangle.Height);
			double r=Math.Max(rx,ry);
			double ex=m_CurExtent.Left + x* r;
			double ey=m_CurExtent.Top -y*r;

			return new Point(ex,ey);
		}

		protected void DrawPointShape(System.Drawing.Graphics gc)
		{
			if(m_Renderer==null)
			{
				DrawSymbolPoint(gc);
			}
			else
			{
			}
		}
		/// <summary>
		/// Reads m_pt, so OpenLayer must have loaded a PointShape layer; each marker is centred by
		/// offsetting half of Size, and points outside m_CurExtent are skipped.
		/// </summary>
		protected void DrawSymbolPoint(System.Drawing.Graphics gc)
		{
			// The default symbol is stored on the layer, so the Symbol getter returns it
			// afterwards.
			if(m_Symbol==null)
				m_Symbol=new ShapeSymbol();
			if(m_Symbol.Custom==null)
			{
				switch((EnumPointStyle)m_Symbol.Style)
				{
					case EnumPointStyle.CircleMarker:
						System.Drawing.SolidBrush solidbrush=new SolidBrush(m_Symbol.Color);
						for(int i=0;i < m_pt.Length; i++)
						{
							if(m_CurExtent.IsPointIn(m_pt[i]))
							{
								int cx,cy;
								FromMapPoint(m_pt[i],out cx,out cy);
								gc.FillEllipse(solidbrush,cx - m_Symbol.Size / 2, cy - m_Symbol.Size / 2,m_Symbol.Size,m_Symbol.Size);//画圆和椭圆工具函数
								// The outline is drawn after the fill so it stays on top.
								if(m_Symbol.OutLine)
								{
									Pen pen=new Pen(m_Symbol.OutLineColor,(float)m_Symbol.OutLineSize);
									gc.DrawEllipse(pen, cx - m_Symbol.Size/2, cy - m_Symbol.Size/2, m_Symbol.Size, m_Symbol.Size );
								}
							}
						}
						break;
					case EnumPointStyle.CrossMarker:
						break;
					case EnumPointStyle.SquareMarker:
						break;
					case EnumPointStyle.TriangleMarker:
						break;
					case EnumPointStyle.TrueTypeMarker:
						for(int i=0;i < m_pt.Length; i++)
						{
							if(m_CurExtent.IsPointIn(m_pt[i]))
							{
								int cx,cy;
								FromMapPoint(m_pt[i],out cx,out cy);
								PointF ptstart=new PointF((float)(cx-m_Symbol.Size/2),(float)(cy-m_Symbol.Size/2));
								// CharIndex is drawn as a single character in the symbol's font,
								// starting half of Size up and left of the point.
								gc.DrawString(((char)m_Symbol.CharIndex).ToString(),m_Symbol.Font,new SolidBrush(m_Symbol.Color),ptstart);
							}
						}
						break;
					case EnumPointStyle.ImageMarker:
						if(m_Symbol.Image!=null)
						{
							for(int i=0;i < m_pt.Length; i++)
							{
								if(m_CurExtent.IsPointIn(m_pt[i]))
								{
									int cx,cy;
									FromMapPoint(m_pt[i],out cx,out cy);
									
									gc.DrawImage(m_Symbol.Image,cx-m_Symbol.Size/2, cy-m_Symbol.Size/2, m_Symbol.Size,m_Symbol.Size);
								}
							}
						}
						break;
				}
			}	
		}
		/// <summary>
		/// Reads m_line, so a LineShape layer must be loaded. One pen styled from the symbol is
		/// built once and shared by every part, and lines whose extent misses the layer extent are
		/// skipped whole.
		/// </summary>
		protected void DrawLineShape(System.Drawing.Graphics gc)
		{
			if(m_Renderer==null)
			{
				if(m_Symbol==null)
					m_Symbol=new ShapeSymbol();
				if(m_Symbol.Custom==null)
				{
					Pen p=new Pen(m_Symbol.Color,(float)m_Symbol.Size);
					// Style values not listed keep the pen's default solid dash style.
					switch((EnumLineStyle)m_Symbol.Style)
					{
						case EnumLineStyle.SolidLine:
							p.DashStyle=System.Drawing.Drawing2D.DashStyle.Solid;
							break;
						case EnumLineStyle.DotLine:
							p.DashStyle=System.Drawing.Drawing2D.DashStyle.Dot;
							break;
						case EnumLineStyle.DashLine:
							p.DashStyle=System.Drawing.Drawing2D.DashStyle.Dash;
							break;
						case EnumLineStyle.DashDotLine:
							p.DashStyle=System.Drawing.Drawing2D.DashStyle.DashDot;
							break;
						case EnumLineStyle.DashDotDotLine:
							p.DashStyle=System.Drawing.Drawing2D.DashStyle.DashDotDot;
							break;
						case EnumLineStyle.Custom:
							p.DashStyle=System.Drawing.Drawing2D.DashStyle.Custom;
							break;
					}
					for(int i=0;i < m_line.Length; i++)
					{
						if(m_line[i].Extent.IsRectangleIntersect(this.Extent))
						{
							// Each part is projected and drawn as its own connected line, so
							// separate parts are never joined.
							for(int j=0;j < m_line[i].Parts.Count; j++)
							{
								gc.DrawLines(p, GetPoints(m_line[i].Parts[j]));
							}
						}
					}
				}
			}
			else
			{
			}
		}

		/// <summary>
		/// Projects a part's map points to pixels in order through FromMapPoint, so output index i
		/// matches input index i.
		/// </summary>
		protected System.Drawing.Point[] GetPoints(Points pts)
		{
			System.Drawing.Point[] pos=new System.Drawing.Point[pts.Count];
			for(int i=0; i < pts.Count; i ++)
			{
				int cx, cy;
				FromMapPoint(pts[i], out cx, out cy);
				pos[i]=new System.Drawing.Point(cx,cy);
			}
			return pos;
		}
		/// <summary>
		/// Reads m_polygon, so a PolygonShape layer must be loaded. The brush starts as a solid
		/// fill in the symbol colour; the style switch swaps in a hatch in that colour, fixed gray
		/// or transparent, while LightGrayFill and Custom keep the solid start.
		/// </summary>
		protected void DrawPloygonShape(System.Drawing.Graphics gc)
		{
			if(m_Renderer==null)
			{
				if(m_Symbol==null)
					m_Symbol=new ShapeSymbol();
				if(m_Symbol.Custom==null)
				{
					System.Drawing.Brush brush=new SolidBrush(m_Symbol.Color);
					switch((EnumFillStyle)m_Symbol.Style)
					{
						case EnumFillStyle.CrossFill:
							brush=new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.Cross,m_Symbol.Color);
							break;
						case EnumFillStyle.Custom:
							break;
						case EnumFillStyle.DiagonalCrossFill:
							brush=new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.DiagonalCross,m_Symbol.Color);
							break;
						case EnumFillStyle.DownwardDiagonalFill:
							brush=new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.DarkDownwardDiagonal,m_Symbol.Color);
							break;
						case EnumFillStyle.DrakGrayFill:
							brush=new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.Divot,m_Symbol.Color);
							break;
						case EnumFillStyle.GrayFill:
							brush=new System.Drawing.SolidBrush(System.Drawing.Color.Gray);
							break;
						case EnumFillStyle.HorizontalFill:
							brush=new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.Horizontal,m_Symbol.Color);
							break;
						case EnumFillStyle.LightGrayFill:
							break;
						case EnumFillStyle.SolidFill:
							brush=new SolidBrush(m_Symbol.Color);
							break;
						case EnumFillStyle.TransparentFill:
							brush=new System.Drawing.SolidBrush(System.Drawing.Color.Transparent);
							break;
						case EnumFillStyle.UpwardDiagonalFill:
							brush=new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.DarkUpwardDiagonal,m_Symbol.Color);
							break;
						case EnumFillStyle.VerticalFill:
							brush=new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.Vertical,m_Symbol.Color);
							break;
						default:
							brush=new System.Drawing.SolidBrush(m_Symbol.Color);
							break;
					}
					for(int i=0;i < m_polygon.Length; i++)
					{
						if(m_polygon[i].Extent.IsRectangleIntersect(this.Extent))
						{
							// Each part is filled and then outlined on its own with the same
							// projected points, so overlapping parts paint over each other in
							// order.
							for(int j=0; j < m_polygon[i].Parts.Count; j++)
							{
								System.Drawing.Point[] pts=GetPoints(m_polygon[i].Parts[j]);
								gc.FillPolygon(brush,pts);
								//判断是否显示边线
								if(m_Symbol.OutLine)
								{
									Pen pen=new Pen(m_Symbol.OutLineColor,(float)m_Symbol.OutLineSize);
									gc.DrawPolygon(pen,pts);
								}
							}
						}
					}
				}
			}
			else
			{
			}
		}
	}
}
