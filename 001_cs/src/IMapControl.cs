/*
 * Hosts a map view as a Windows Forms user control. The control keeps one current map extent that
 * it hands to every layer, and converts between screen pixels and map coordinates with a single
 * uniform scale. Left-button gestures become zoom or pan operations according to the chosen tool:
 * a tool method sets m_tooltype and the cursor, mouse down records an anchor pixel, and mouse move
 * tracks a drag rectangle. Mouse up then builds a new extent through CenterAt, ZoomIn, ZoomOut or
 * ZoomToExtent, and CtrlRefresh redraws every layer. A static converter copies a MapObjects layer
 * into a Jet database table, storing each feature's geometry as little-endian binary built by the
 * Get*Byte helpers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using ADOX;

namespace IMap
{
	/// <summary>
	/// Summary description for UserControl1.
	/// </summary>
	public partial class IMapControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Layer collection that ZoomToExtent, CtrlRefresh and RefreshLayer walk by index;
		/// ZoomToExtent gives each layer the new extent and RefreshLayer gives it the client
		/// rectangle.
		/// </summary>
		protected IMap.Map.Layers m_layers = new IMap.Map.Layers();
		/// <summary>
		/// Current visible map extent, starting at x from -200 to 200 and y from -100 to 100
		/// (constructor order is xmin, xmax, ymin, ymax); every pixel/map conversion is computed
		/// from it.
		/// </summary>
		protected IMap.Shape.Rectangle m_Extent = new IMap.Shape.Rectangle(-200,200,-100,100);		
		protected int m_CoordSys;
		protected int m_RotationAngle;
		/// <summary>
		/// Active mouse tool; under Default the mouse handlers record no anchor and change no
		/// extent.
		/// </summary>
		protected enum EnumToolType
		{ 
			Default=0,
			ZoomIn=1,
			ZoomOut=2,
			Pan=3
		};
		protected EnumToolType m_tooltype = EnumToolType.Default;
		/// <summary>
		/// Screen pixel where the left button went down under a zoom or pan tool; it is the drag
		/// anchor that mouse move and mouse up measure from.
		/// </summary>
		protected Point m_ZoomLeftTop;
		/// <summary>
		/// Drag rectangle in screen pixels, normalized so X,Y is its top-left corner whichever way
		/// the mouse moved.
		/// </summary>
		protected Rectangle m_ZoomRectangle;
		protected Graphics m_TrackingLayerGC;
		
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// 初装工程
		/// </summary>
		public IMapControl()
		{
			InitializeComponent();

			// Publishes this instance through Module.g_IMapControl; a later instance overwrites
			// it.
			Module.g_IMapControl=this;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();				}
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
			// 
			// IMap
			// 
			this.Name = "IMap";
			this.Size=new System.Drawing.Size(464, 320);
		}
		#endregion
		/// <summary>
		/// 获取或设置坐标系统
		/// </summary>
		public int CoordSys
		{
			get
			{
				return m_CoordSys;
			}
			set
			{
				m_CoordSys = value;
			}
		}
		/// <summary>
		/// 将视图中心移至某点
		/// </summary>
		/// <param name="pt">新的中心点</param>
		public void CenterAt(IMap.Shape.Point pt)
		{
			// Keeps the current width and height and only moves the center: with a 400 by 200
			// extent and pt (50,10) the new extent is x -150..250, y -90..110.
			double halfWidth = m_Extent.Width/2;
			double halfHeight = m_Extent.Height/2;
			
			IMap.Shape.Rectangle rect = new IMap.Shape.Rectangle(pt.X-halfWidth,pt.X+halfWidth,
				pt.Y-halfHeight,pt.Y+halfHeight);
			ZoomToExtent(rect);
		}
		/// <summary>
		/// Draws a Shape with a keyed/created symbol on the control.
		/// </summary>
		/// <param name="obj">Shape to draw.</param>
		/// <returns>bool.</returns>
		public bool DrawShape(IMap.Shape.ShapeObject obj)
		{
			return true;
		}
		/// <summary>
		/// Draws a piece of text with a keyed/created symbol on the control.
		/// </summary>
		/// <param name="Text">Text to draw.</param>
		/// <param name="obj">Shape to display text by.</param>
		/// <param name="Symbol">Symbol to draw with.</param>
		/// <returns>bool.</returns>
		public bool DrawText(string Text,IMap.Shape.ShapeObject obj,IMap.Symbol.TextSymbol Symbol)
		{
			return true;
		}
		/// <summary>
		/// Export the active map into a raster image.
		/// </summary>
		/// <param name="ImageType">Image Type.</param>
		/// <param name="FileName">File name of the output.</param>
		/// <returns>bool</returns>
		public bool ExportMap(IMap.Map.EnumImageType ImageType,string FileName)
		{
			return true;
		}
		/// <summary>
		/// Flashes a Shape on the control.
		/// </summary>
		/// <param name="obj">Shape to flash.</param>
		/// <param name="FlashTimes">Flash times.</param>
		/// <param name="FlashColor">Flash color.</param>
		public void FlashShape(IMap.Shape.ShapeObject obj,int FlashTimes,uint FlashColor)
		{
		}
		/// <summary>
		/// convert map distance to screen distance.
		/// </summary>
		public int FromMapDistance(double MapDistance)
		{
			return -1;
		}
		/// <summary>
		/// convert screen distance to map distance.
		/// </summary>
		public double ToMapDistance(int Distance)
		{
			return -1;
		}
		/// <summary>
		/// convert map point to the screen.
		/// </summary>
		public bool FromMapPoint(IMap.Shape.Point pt,out int x,out int y)
		{
			// Pixels per map unit on each axis; with the default 400 by 200 extent in a 464 by 320
			// client these are 1.16 and 1.6.
			double xRatio = Convert.ToDouble(this.ClientRectangle.Width)/m_Extent.Width;
			double yRatio = Convert.ToDouble(this.ClientRectangle.Height)/m_Extent.Height;
			// The smaller ratio is used on both axes so the whole extent fits and shapes keep
			// their proportions; in the example both become 1.16.
			xRatio = yRatio = Math.Min(xRatio,yRatio);

			x = Convert.ToInt32((pt.X - m_Extent.Left)*xRatio);
			// Screen y grows downward while map y grows upward, so y is measured down from the
			// extent's Top; map (0,0) gives pixel (232,116) in the example.
			y = Convert.ToInt32((m_Extent.Top - pt.Y)*yRatio);

			return true;
		}
		/// <summary>
		/// convert screen point to the map point.
		/// </summary>
		public IMap.Shape.Point ToMapPoint(int x,int y)
		{
			// Map units per pixel, the inverse of FromMapPoint's ratios; taking the larger one
			// below gives the same scale FromMapPoint uses, so the two methods undo each other.
			double xRatio = m_Extent.Width / Convert.ToDouble(this.ClientRectangle.Width);
			double yRatio = m_Extent.Height / Convert.ToDouble(this.ClientRectangle.Height);
			xRatio = yRatio = Math.Max(xRatio,yRatio);

			double mapx = m_Extent.Left + x*xRatio;
			// Pixel (232,116) with 400/464 map units per pixel gives x = -200 + 232*0.862 = 0 and
			// y = 100 - 116*0.862 = 0.
			double mapy = m_Extent.Top - y*yRatio;
			return new IMap.Shape.Point(mapx,mapy);
		}
		/// <summary>
		/// Changes the zoom of the view to fit the map's full extent of all layers.
		/// </summary>
		public bool FullExtent()
		{
			return true;
		}
		/// <summary>
		/// gets the Layers of the map.
		/// </summary>
		public IMap.Map.Layers Layers
		{
			get
			{
				return m_layers;
			}
		}
		/// <summary>
		/// Redraws all the shapes & the both of the control.
		/// </summary>
		public void CtrlRefresh()
		{
			// Repaints the control itself first, then asks each layer to redraw, then the tracking
			// layer, so layers draw over the freshly painted background.
			this.Refresh();
			for(int i=0;i<m_layers.Count;i++)
			{
				RefreshLayer(i);
			}
			TrackingLayerRefresh();
		}
		/// <summary>
		/// Refreshs one layers
		/// </summary>
		public void RefreshLayer(int LayerIndex)
		{
			// The drawing rectangle is updated even for hidden layers, so a layer made visible
			// later already knows the current client size.
			m_layers[LayerIndex].DrawingRectangle=this.ClientRectangle;
			if(m_layers[LayerIndex].Visible)
				m_layers[LayerIndex].RefreshLayer();
		}
		/// <summary>
		/// Refreshs shapes in the specified rectangle of the control.
		/// </summary>
		public void CtrlRefresh(IMap.Shape.Rectangle rect)
		{
		}

		/// <summary>
		/// 获取当前旋转角度
		/// </summary>
		public int RotationAngle()
		{
			return -1;
		}
		/// <summary>
		/// 放大
		/// </summary>
		public void ZoomIn(int Scale)
		{
			// Shrinks the extent about its current center by Scale: a 400 by 200 extent centered
			// at the origin with Scale 2 becomes x -100..100, y -50..50. It only changes the
			// extent; callers refresh afterwards.
			IMap.Shape.Rectangle extent = new IMap.Shape.Rectangle();
			IMap.Shape.Point pt = m_Extent.Center;
			double halfWidth = m_Extent.Width / 2;
			double halfHeight = m_Extent.Height / 2;
			extent.Left = pt.X - halfWidth / Scale;
			extent.Right = pt.X + halfWidth /Scale;
			extent.Top = pt.Y + halfHeight/Scale;
			extent.Bottom = pt.Y - halfHeight/Scale;
			ZoomToExtent(extent);
		}
		/// <summary>
		/// 放大
		/// </summary>
		public void ZoomIn()
		{
			m_tooltype = EnumToolType.ZoomIn;
			// The cursor is loaded from an embedded resource named ZoomIn.CUR, looked up relative
			// to this type's namespace.
			System.Windows.Forms.Cursor cur = new System.Windows.Forms.Cursor(this.GetType(),"ZoomIn.CUR");
			this.Cursor = cur;
		}
		/// <summary>
		/// 缩小
		/// </summary>
		public void ZoomOut(int Scale)
		{
			// Grows the extent about its current center by Scale: the 400 by 200 extent with Scale
			// 2 becomes x -400..400, y -200..200. Scale 1 leaves it unchanged.
			IMap.Shape.Rectangle extent = new IMap.Shape.Rectangle();
			IMap.Shape.Point pt = m_Extent.Center;
			double halfWidth = m_Extent.Width/2;
			double halfHeight = m_Extent.Height/2;
			extent.Left = pt.X - halfWidth*Scale;
			extent.Right = pt.X + halfWidth*Scale;
			extent.Top = pt.Y + halfHeight*Scale;
			extent.Bottom = pt.Y - halfHeight*Scale;
			ZoomToExtent(extent);
		}
		/// <summary>
		/// 缩小
		/// </summary>
		public void ZoomOut()
		{
			m_tooltype = EnumToolType.ZoomOut;
			System.Windows.Forms.Cursor cur = new System.Windows.Forms.Cursor(this.GetType(),"ZoomOut.CUR");
			this.Cursor = cur;
		}
		/// <summary>
		/// 拖动
		/// </summary>
		public void Pan()
		{
			m_tooltype = EnumToolType.Pan;
			System.Windows.Forms.Cursor cur = new System.Windows.Forms.Cursor(this.GetType(),"Pan.CUR");
			this.Cursor = cur;
		}
		/// <summary>
		/// 处理在控件中的鼠标点击事件
		/// </summary>
		public void ControlOnMouseDown(System.Windows.Forms.MouseEventArgs e)
		{
			// Only the left button starts a gesture; the recorded pixel is used as the anchor by
			// the move and up handlers.
			if(e.Button==MouseButtons.Left)
			{
				switch(m_tooltype)
				{
					case EnumToolType.ZoomIn:
						m_ZoomLeftTop = new Point(e.X,e.Y);
						break;
					case EnumToolType.ZoomOut:
						m_ZoomLeftTop = new Point(e.X,e.Y);
						break;
					case EnumToolType.Pan:
						m_ZoomLeftTop = new Point(e.X,e.Y);
						break;
				}
			}
			
			// Passes the event on so the MouseDown event still reaches subscribers.
			base.OnMouseDown(e);
		}
		/// <summary>
		/// 处理在控件中的拖动等事件
		/// </summary>
		public void ControlOnMouseMove(System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button==MouseButtons.Left)
			{
				// Absolute differences let the user drag in any direction; the Min calls below
				// then pick the top-left corner.
				int width = Math.Abs(e.X-m_ZoomLeftTop.X);
				int height = Math.Abs(e.Y-m_ZoomLeftTop.Y);

				switch(m_tooltype)
				{
					case EnumToolType.ZoomIn:
					case EnumToolType.ZoomOut:
						m_ZoomRectangle = new Rectangle(Math.Min(e.X,m_ZoomLeftTop.X),Math.Min(e.Y,m_ZoomLeftTop.Y),width,height);
						// Repaints during the drag so the rectangle can be redrawn at its new
						// size.
						this.Refresh();
						break;
					case EnumToolType.Pan:
						break;
				}
			}

			base.OnMouseMove(e);
		}
		/// <summary>
		/// 处理在控件中的鼠标抬起事件
		/// </summary>
		public void ControlOnMouseUp(System.Windows.Forms.MouseEventArgs e)
		{
			// Unlike down and move, this handler does not check which button was released.
			switch(m_tooltype)
			{
				case EnumToolType.ZoomIn:
					// An exact match between the release and press pixels counts as a click rather
					// than a drag.
					if(e.X==m_ZoomLeftTop.X && e.Y==m_ZoomLeftTop.Y)
					{
						// A click zooms in by a factor of two about the clicked map point: it
						// recenters there first, then halves the extent.
						CenterAt(ToMapPoint(e.X,e.Y));
						ZoomIn(2);
						CtrlRefresh();
						break;
					}
					// The rectangle's bottom-left pixel maps to the smaller map x and y because
					// screen y is inverted, so pt1 is the lower-left and pt2 the upper-right
					// corner, matching the Rectangle (xmin, xmax, ymin, ymax) order.
					IMap.Shape.Point pt1 = ToMapPoint(m_ZoomRectangle.Left,m_ZoomRectangle.Bottom), pt2 = ToMapPoint(m_ZoomRectangle.Right,m_ZoomRectangle.Top);
					ZoomToExtent(new IMap.Shape.Rectangle(pt1.X,pt2.X,pt1.Y,pt2.Y));
					CtrlRefresh();
					break;
				case EnumToolType.ZoomOut:
					if(e.X==m_ZoomLeftTop.X && e.Y==m_ZoomLeftTop.Y)
					{
						CenterAt(ToMapPoint(e.X,e.Y));
						ZoomOut(2);
						CtrlRefresh();
						break;
					}
					// A drag under the zoom-out tool centers on the middle of the dragged
					// rectangle.
					CenterAt(ToMapPoint(m_ZoomRectangle.X+m_ZoomRectangle.Width/2,m_ZoomRectangle.Y+m_ZoomRectangle.Height/2));
					// The zoom-out factor is the client width divided by the rectangle width,
					// using integer division and at least 1: a 100-pixel drag in a 464-pixel
					// control gives ZoomOut(4). The inner Max avoids dividing by zero for a
					// zero-width drag.
					ZoomOut(Math.Max(1,this.ClientRectangle.Width/Math.Max(1,m_ZoomRectangle.Width)));
					CtrlRefresh();
					break;
				case EnumToolType.Pan:
					// Both pixels are converted with the old extent before CenterAt changes it,
					// then the center moves by press point minus release point; dragging to the
					// right lowers the center's x, so the map content follows the cursor.
					CenterAt(m_Extent.Center+ToMapPoint(m_ZoomLeftTop.X,m_ZoomLeftTop.Y)-ToMapPoint(e.X,e.Y));
					CtrlRefresh();
					break;
			}
			base.OnMouseUp(e);
		}
		/// <summary>
		/// 刷新TrackingLayer图层 查询时使用
		/// </summary>
		public void TrackingLayerRefresh()
		{

		}
		/// <summary>
		/// 缩放至某一矩形
		/// </summary>
		/// <param name="extent">矩形范围</param>
		public bool ZoomToExtent(IMap.Shape.Rectangle extent)
		{
			// The control and every layer receive the same extent, so later conversions and layer
			// drawing agree; the result is always true.
			m_Extent = extent;
			for(int i=0;i<m_layers.Count;i++)
			{
				m_layers[i].Extent = extent;
			}

			return true;
		}

		/// <summary>
		/// 矢量文件转换为IMap文件
		/// </summary>
		/// <param name="DataPath">矢量文件夹（Shape或Coverage）</param>
		/// <param name="LayerName">矢量文件名</param>
		/// <param name="IMapFileName">IMap文件要保存的文件名</param>
		public static void ShapeToIMap(string DataPath,string LayerName,string IMapFileName)
		{
			// Opens the named dataset inside the DataPath folder through MapObjects; its recordset
			// supplies both the geometry and the attribute values copied below.
			ESRI.MapObjects2.Core.MapLayer maplayer = new ESRI.MapObjects2.Core.MapLayerClass();
			ESRI.MapObjects2.Core.DataConnection dataconn = new ESRI.MapObjects2.Core.DataConnectionClass();
			dataconn.Database = DataPath;
			maplayer.GeoDataset = dataconn.FindGeoDataset(LayerName);
			ESRI.MapObjects2.Core.Recordset recordset = maplayer.Records;
			ESRI.MapObjects2.Core.TableDesc tabledesc = recordset.TableDesc;

			Catalog catalog = new CatalogClass();			
			Table table = new TableClass();
			// ADOX works against the Jet database named by IMapFileName; if a table with the
			// layer's name already exists it is dropped, so each conversion replaces earlier
			// output.
			string s = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source="+IMapFileName;
			catalog.let_ActiveConnection(s);
			bool bolTableExists = false;
			for(int i=0;i<catalog.Tables.Count;i++)
			{
				if(catalog.Tables[i].Name==LayerName)
				{
					bolTableExists = true;
					break;
				}			
			}
			if(bolTableExists) catalog.Tables.Delete(LayerName);	
		
			table.Name=LayerName;
			// FID is a 4-byte integer primary key; the adapter needs this key to generate insert
			// commands later.
			table.Columns.Append("FID",DataTypeEnum.adInteger,4);
			string selectFields = " [FID]";
			table.Keys.Append("FID",KeyTypeEnum.adKeyPrimary,"FID","","");

			if(maplayer.shapeType==ESRI.MapObjects2.Core.ShapeTypeConstants.miShapeTypePoint)
				table.Columns.Append("Shape",DataTypeEnum.adLongVarBinary,0);
			else
				table.Columns.Append("Shape",DataTypeEnum.adLongVarBinary,0);
			// Shape is always second in the select list, right after FID, whatever the layer's
			// geometry type.
			selectFields+=",[Shape]";
			for(Int16 j=0;j<tabledesc.FieldCount;j++)
			{
				System.Diagnostics.Debug.WriteLine(tabledesc.get_FieldName(j));
				// Each supported source field type becomes a column of the matching ADO type.
				// Unknown, Long, Single, Smallint and Text fields take the continue path, so they
				// are left out of both the table and selectFields.
				switch(tabledesc.get_FieldType(j))
				{
					case ESRI.MapObjects2.Core.FieldTypeConstants.miFieldTypeBoolean:
						table.Columns.Append(tabledesc.get_FieldName(j),DataTypeEnum.adBoolean,4);
						break;
					case ESRI.MapObjects2.Core.FieldTypeConstants.miFieldTypeDate:
						table.Columns.Append(tabledesc.get_FieldName(j),DataTypeEnum.adDate,8);
						break;
					case ESRI.MapObjects2.Core.FieldTypeConstants.miFieldTypeDouble:
						table.Columns.Append(tabledesc.get_FieldName(j),DataTypeEnum.adDouble,8);
						break;
					case ESRI.MapObjects2.Core.FieldTypeConstants.miFieldTypeInteger:
						table.Columns.Append(tabledesc.get_FieldName(j),DataTypeEnum.adInteger,4);
						break;
					case ESRI.MapObjects2.Core.FieldTypeConstants.miFieldTypeUnknown:
						continue;
					case ESRI.MapObjects2.Core.FieldTypeConstants.miFieldTypeLine:
						table.Columns.Append(tabledesc.get_FieldName(j),DataTypeEnum.adLongVarBinary,0);
						break;
					case ESRI.MapObjects2.Core.FieldTypeConstants.miFieldTypePoint:
						table.Columns.Append(tabledesc.get_FieldName(j),DataTypeEnum.adLongVarBinary,0);						
						break;
					case ESRI.MapObjects2.Core.FieldTypeConstants.miFieldTypePoints:
						table.Columns.Append(tabledesc.get_FieldName(j),DataTypeEnum.adLongVarBinary,0);
						break;
					case ESRI.MapObjects2.Core.FieldTypeConstants.miFieldTypePolygon:
						table.Columns.Append(tabledesc.get_FieldName(j),DataTypeEnum.adLongVarBinary,0);						
						break;
					case ESRI.MapObjects2.Core.FieldTypeConstants.miFieldTypeString:
						// String columns are sized by the source field's precision and made
						// nullable.
						table.Columns.Append(tabledesc.get_FieldName(j),DataTypeEnum.adVarWChar,tabledesc.get_FieldPrecision(j));						
						table.Columns[tabledesc.get_FieldName(j)].Attributes = ADOX.ColumnAttributesEnum.adColNullable;
						break;
					case ESRI.MapObjects2.Core.FieldTypeConstants.miFieldTypeLong:
						continue;
					case ESRI.MapObjects2.Core.FieldTypeConstants.miFieldTypeSingle:
						continue;
					case ESRI.MapObjects2.Core.FieldTypeConstants.miFieldTypeSmallint:
						continue;
					case ESRI.MapObjects2.Core.FieldTypeConstants.miFieldTypeText:
						continue;
				}
				selectFields += ",["+tabledesc.get_FieldName(j)+"]";			
			}
			// Appending the table to the catalog creates it in the database file before the OLE DB
			// connection below reads it.
			catalog.Tables.Append(table);

			System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;OLE DB Services=-4;Data Source="+IMapFileName+";User ID=Admin;Password=");				conn.Open();	
			// Any ] in the layer name is doubled before the name is wrapped in brackets; the query
			// names only the columns that were just created.
			System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter("SELECT "+selectFields +"  FROM ["+LayerName.Replace("]","]]")+"]",conn);
			System.Data.OleDb.OleDbCommandBuilder dacmb = new System.Data.OleDb.OleDbCommandBuilder(da);
			// AddWithKey brings the FID primary key into the DataSet during Fill, which the
			// command builder needs to generate insert commands; Fill reads the empty new table
			// just to obtain its schema.
			da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
			System.Data.DataSet dataset = new DataSet();
			da.Fill(dataset,LayerName);

			for(int i=0;i<recordset.Count;i++)
			{
				Object shape = recordset.Fields.Item("Shape").Value;
				// A record becomes a row only when its Shape value is a COM object or a MapObjects
				// point, line or polygon.
				if(shape.GetType().IsCOMObject || shape is ESRI.MapObjects2.Core.Point || shape is ESRI.MapObjects2.Core.Line || shape is ESRI.MapObjects2.Core.Polygon)
				{
					System.Data.DataRow rows = dataset.Tables[LayerName].NewRow();
					// FID is the record's position in the source, counted over every record, so
					// records that add no row leave gaps in the FIDs.
					rows["FID"]=i;
					if(maplayer.shapeType==ESRI.MapObjects2.Core.ShapeTypeConstants.miShapeTypePoint)
					{
						// The serializer is chosen by the layer's shape type, not by the value's
						// own type.
						ESRI.MapObjects2.Core.Point mappoint =  (ESRI.MapObjects2.Core.Point)recordset.Fields.Item("Shape").Value;
						Byte[] pt = GetPointByte(mappoint);
						rows["Shape"]=pt;
					}
					else if(maplayer.shapeType==ESRI.MapObjects2.Core.ShapeTypeConstants.miShapeTypeLine)
					{
						ESRI.MapObjects2.Core.Line mapline =  (ESRI.MapObjects2.Core.Line)recordset.Fields.Item("Shape").Value;
						Byte[] pt = GetLineByte(mapline);
						rows["Shape"]=pt;
					}
					else if(maplayer.shapeType==ESRI.MapObjects2.Core.ShapeTypeConstants.miShapeTypePolygon)
					{
						ESRI.MapObjects2.Core.Polygon mappolygon =  (ESRI.MapObjects2.Core.Polygon)recordset.Fields.Item("Shape").Value;
						Byte[] pt = GetPolygonByte(mappolygon);
						rows["Shape"]=pt;
					}
					for(Int16 j=0;j<tabledesc.FieldCount;j++)
					{
						// Only attributes that became columns are copied, which skips the field
						// types dropped when the table was built.
						if (dataset.Tables[LayerName].Columns.Contains(tabledesc.get_FieldName(j)))
							rows[tabledesc.get_FieldName(j)]=recordset.Fields.Item(tabledesc.get_FieldName(j)).Value;
					}
					dataset.Tables[LayerName].Rows.Add(rows);
				}
				// Advances the recordset for every index, including records that add no row, so i
				// stays in step with the current record.
				recordset.MoveNext();
			}
			// Sends every added row to the database as inserts generated by the command builder.
			da.Update(dataset,LayerName);
		}
		/// <summary>
		/// 获得点的二进制数据
		/// </summary>
		/// <param name="pt">绘图点</param>
		private static Byte[] GetPointByte(ESRI.MapObjects2.Core.Point pt)
		{
			System.IO.MemoryStream memstm = new System.IO.MemoryStream();
			System.IO.BinaryWriter bw = new System.IO.BinaryWriter(memstm);
			bw.Write(pt.X);
			bw.Write(pt.Y);
			// Closing the writer also closes the MemoryStream, but ToArray still returns the
			// written bytes after the stream is closed.
			bw.Close();
			Byte[] bytArray1 = memstm.ToArray();
			memstm.Close();
			return bytArray1;			
		}
		/// <summary>
		/// 获得线的二进制数据
		/// </summary>
		/// <param name="line">绘图线</param>
		private static Byte[] GetLineByte(ESRI.MapObjects2.Core.Line line)
		{
			// The MapObjects line is first copied into an IMap PolyLine so the public serializer
			// writes it, giving both paths the same byte layout.
			IMap.Shape.PolyLine polyline = new IMap.Shape.PolyLine();
			GetParts(line.Parts,polyline.Parts);
			return GetLineByte(polyline);
		}
		/// <summary>
		/// 获得面的二进制数据
		/// </summary>
		/// <param name="polygon">面对象</param>
		private static Byte[] GetPolygonByte(ESRI.MapObjects2.Core.Polygon polygon)
		{
			// Same conversion as for lines: copy into an IMap Polygon, then reuse the public
			// polygon serializer.
			IMap.Shape.Polygon imappolygon = new IMap.Shape.Polygon();
			GetParts(polygon.Parts,imappolygon.Parts);
			return GetPolygonByte(imappolygon);
		}
		private static void GetParts(ESRI.MapObjects2.Core.Parts esriparts,IMap.Shape.Parts parts)
		{
			// Each source part becomes a new point collection in the same order and is appended to
			// parts; parts is not cleared first.
			for(int i=0;i<esriparts.Count;i++)
			{
				IMap.Shape.Points pts = new IMap.Shape.Points();
				for(int j=0;j<esriparts[i].Count;j++)
					pts.Add(new IMap.Shape.Point(esriparts[i][j].X,esriparts[i][j].Y));
				parts.Add(pts);
			}
		}
		/// <summary>
		/// 获得点的二进制数据
		/// </summary>
		/// <param name="pt">绘图点</param>
		public static Byte[] GetPointByte(IMap.Shape.Point pt)
		{
			// Writes X then Y as two little-endian 8-byte doubles, 16 bytes in all, the same
			// layout as the MapObjects overload.
			System.IO.MemoryStream memstm = new System.IO.MemoryStream();
			System.IO.BinaryWriter bw = new System.IO.BinaryWriter(memstm);
			bw.Write(pt.X);
			bw.Write(pt.Y);
			bw.Close();
			Byte[] bytArray1 = memstm.ToArray();
			memstm.Close();
			return bytArray1;			
		}
		/// <summary>
		/// 获得线的二进制数据
		/// </summary>
		/// <param name="line">绘图线</param>
		public static Byte[] GetLineByte(IMap.Shape.PolyLine line)
		{
			System.IO.MemoryStream memstm = new System.IO.MemoryStream();
			System.IO.BinaryWriter bw = new System.IO.BinaryWriter(memstm);
			// Layout: the extent as four doubles (Left, Right, Bottom, Top, that is xmin, xmax,
			// ymin, ymax), the part count, the total point count, each part's point count, then
			// the X,Y doubles of every point part by part. Two parts of 3 and 2 points give the
			// counts 2, 5, 3, 2 followed by 5 coordinate pairs.
			bw.Write(line.Extent.Left);
			bw.Write(line.Extent.Right);
			bw.Write(line.Extent.Bottom);
			bw.Write(line.Extent.Top);

			bw.Write(line.Parts.Count);
			// The total is summed in a first pass because the header has to carry it before any
			// coordinates are written.
			int pointCount = 0;
			for( int i = 0; i < line.Parts.Count; i++ )
			{
				pointCount+=line.Parts[i].Count;
			}
			bw.Write( pointCount );
			
			for( int i = 0; i < line.Parts.Count; i++ )
			{
				bw.Write(line.Parts[i].Count);
			}

			for( int i = 0; i < line.Parts.Count; i++ )
			{
				for( int j = 0; j < line.Parts[i].Count; j++ )
				{
					bw.Write(line.Parts[i][j].X);
					bw.Write(line.Parts[i][j].Y);
				}
			}
			
			bw.Close();
			Byte[] bytArray1 = memstm.ToArray();
			memstm.Close();
			return bytArray1;			
		}
		/// <summary>
		/// 获得面的二进制数据
		/// </summary>
		/// <param name="polygon">面对象</param>
		public static Byte[] GetPolygonByte(IMap.Shape.Polygon polygon)
		{
			System.IO.MemoryStream memstm = new System.IO.MemoryStream();
			System.IO.BinaryWriter bw = new System.IO.BinaryWriter(memstm);
			// Uses exactly the same layout as GetLineByte, so a reader can tell lines from
			// polygons only by the layer's shape type.
			bw.Write(polygon.Extent.Left);
			bw.Write(polygon.Extent.Right);
			bw.Write(polygon.Extent.Bottom);
			bw.Write(polygon.Extent.Top);

			bw.Write(polygon.Parts.Count);
			int pointCount = 0;
			for( int i = 0; i < polygon.Parts.Count; i++ )
			{
				pointCount+=polygon.Parts[i].Count;
			}
			bw.Write( pointCount );
			
			for( int i = 0; i < polygon.Parts.Count; i++ )
			{
				bw.Write(polygon.Parts[i].Count);
			}

			for( int i = 0; i < polygon.Parts.Count; i++ )
			{
				for( int j = 0; j < polygon.Parts[i].Count; j++ )
				{
					bw.Write(polygon.Parts[i][j].X);
					bw.Write(polygon.Parts[i][j].Y);
				}
			}
			
			bw.Close();
			Byte[] bytArray1 = memstm.ToArray();
			memstm.Close();
			return bytArray1;			
		}
	}
}
