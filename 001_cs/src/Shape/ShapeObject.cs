/*
 * Base for shapes, carrying an ID and a type tag. A new object has ID -1 and type
 * EnumShapeType.NoneShape until they are set. Because the class is marked Serializable, both
 * fields take part in binary serialization.
 */
using System;

namespace IMap.Shape
{
    [Serializable]
    public class ShapeObject
    {
        protected long m_ShapeID;
        protected EnumShapeType m_ShapeType;

        public ShapeObject()
        {
            m_ShapeID = -1;
            m_ShapeType = EnumShapeType.NoneShape;
        }

        #region properties

        /// <summary>
        /// shape id
        /// </summary>
        public long ShapeID
        {
            get { return m_ShapeID; }
            set { m_ShapeID = value; }
        }

        /// <summary>
        /// shape type
        /// </summary>
        public EnumShapeType ShapeType
        {
            get { return m_ShapeType; }
            set { m_ShapeType = value; }
        }

        #endregion
    }
}
