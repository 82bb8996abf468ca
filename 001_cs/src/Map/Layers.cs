/*
 * Keeps an ordered list of MapLayer controls and mirrors every change into the child controls of
 * Module.g_IMapControl, so list positions and control positions stay in step. Add appends to both,
 * the indexer setter swaps the layer at a position, and the remove and clear methods drop layers
 * from both. MapBlock has no members.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing.Drawing2D;

using IMap.Symbol;
using IMap.Shape;
using IMap.Renderer;

using ESRI.MapObjects2.Core;

namespace IMap.Map
{
    #region MapLayer

    public class MapBlock
    {
        public MapBlock()
        {
        }


    }

    /// <summary>
    /// a collection for maplayers.
    /// </summary>
    public class Layers
    {
        /// <summary>
        /// Backing list; its order is expected to match the order of the map control's child
        /// controls.
        /// </summary>
        private ArrayList al;
        /// <summary>
        /// return a layer at the index
        /// </summary>
        public MapLayer this[int index]
        {
            get { return (MapLayer)al[index]; }
            set
            {
                // The old layer leaves the control collection first; SetChildIndex then moves the
                // newly appended control back to the same position it holds in the list.
                Module.g_IMapControl.Controls.Remove((MapLayer)al[index]);
                al[index] = value;
                Module.g_IMapControl.Controls.Add(value);
                Module.g_IMapControl.Controls.SetChildIndex(value, index);
            }
        }

        public int Count { get { return al.Count; } }

        /// <summary> 
        /// constructor 
        /// </summary>
        public Layers()
        {
            al = new ArrayList();
        }

        /// <summary> 
        /// add a layer 
        /// </summary>
        public void Add(MapLayer lyr)
        {
            al.Add(lyr);
            Module.g_IMapControl.Controls.Add(lyr);
        }

        /// <summary> 
        /// remove a layer
        /// </summary>
        public void Remove(MapLayer lyr)
        {
            if (al.Contains(lyr))
            {
                al.Remove(lyr);
                Module.g_IMapControl.Controls.Remove(lyr);
            }
        }
        public void RemoveAt(int index)
        {
            // Only the upper bound is checked, so a negative index throws. Controls.RemoveAt uses
            // the same index, which relies on the map control holding only these layers, in list
            // order.
            if (index < al.Count)
            {
                al.RemoveAt(index);
                Module.g_IMapControl.Controls.RemoveAt(index);
            }
        }
        /// <summary>
        /// clear whole layers
        /// </summary>
        public void Clear()
        {
            al.Clear();
            // Clears every child control of the map control, not only those added through this
            // list.
            Module.g_IMapControl.Controls.Clear();
        }
    }

    #endregion

}
