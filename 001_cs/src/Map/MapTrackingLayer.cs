/*
 * Holds overlay items for the map in parallel lists: shapes paired with symbols, and strings
 * paired with text symbols and anchor shapes. Index i in each list of a group belongs to the same
 * item, so every add, delete and clear touches all lists of its group together. Like MapLayer, it
 * sizes itself to the global map control and paints no background.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using IMap.Symbol;
using IMap.Shape;

namespace IMap.Map
{
	/// <summary>
	/// MapTrackingLayer 的摘要说明。
	/// </summary>
    public sealed class MapTrackingLayer : System.Windows.Forms.Control
	{
		private ArrayList m_shapesymbols;
		private ArrayList m_shapes;
		private ArrayList m_textsymbols;
		private ArrayList m_texts;
		private ArrayList m_textshapes;

		protected override void Dispose( bool disposing )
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

		protected override  CreateParams CreateParams
		{
			get
			{
				CreateParams cp=base.CreateParams;
				cp.ExStyle|=0x20;
				return cp;
			}
		}
		protected override void OnPaintBackground(PaintEventArgs pevent)
		{
		}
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

		public MapTrackingLayer()
		{
			InitializeComponent();
			m_shapes=new ArrayList();
			m_shapesymbols=new ArrayList();
			m_texts=new ArrayList();
			m_textshapes=new ArrayList();
			m_textsymbols=new ArrayList();
		}

		public void AddEvent(ShapeObject obj,ShapeSymbol sym)
		{
			m_shapes.Add(obj);
			m_shapesymbols.Add(sym);
		}

		/// <summary>
		/// An index at or past the end is ignored; a negative index passes the check and RemoveAt
		/// throws ArgumentOutOfRangeException. The single &amp; evaluates both counts, which stay
		/// equal while the lists are in step.
		/// </summary>
		public void DeleteEvent(int index)
		{
			if(index < m_shapes.Count & index < m_shapesymbols.Count)
			{
				m_shapes.RemoveAt(index);
				m_shapesymbols.RemoveAt(index);
			}
		}

		public void ClearEvents()
		{
			m_shapes.Clear();
			m_shapesymbols.Clear();
		}

		public void AddString(string str, TextSymbol tsym,ShapeObject shp)
		{
			m_texts.Add(str);
			m_textsymbols.Add(tsym);
			m_textshapes.Add(shp);
		}

		public void DeleteString(int index)
		{
			if(index < m_texts.Count & index < m_textshapes.Count & index < m_textsymbols.Count)
			{
				m_texts.RemoveAt(index);
				m_textshapes.RemoveAt(index);
				m_textsymbols.RemoveAt(index);
			}
		}

		public void ClearStrings()
		{
			m_texts.Clear();
			m_textshapes.Clear();
			m_textsymbols.Clear();
		}

		/// <summary>
		/// Refresh invalidates the control and repaints it at once through OnPaint.
		/// </summary>
		public void RefreshLayer()
		{
			Refresh();
		}

		public void DrawLayer()
		{
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint (e);
		}
	}
}
