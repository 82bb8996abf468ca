/*
 * Ordered list of Points sequences that make up the parts of one shape, kept in an ArrayList.
 */
using System;
using System.Collections;

namespace IMap.Shape
{
	public class Parts 
	{
		private ArrayList m_al;

		public int Count
		{
			get
			{
				return m_al.Count;
			}
		}

		public Parts()
		{
			m_al=new ArrayList();
		}

		public void Add(Points pts)
		{
			m_al.Add(pts);
		}
		public void Insert(int index,Points pts)
		{
			m_al.Insert(index,pts);
		}
		public void Remove(int index)
		{
			m_al.RemoveAt(index);
		}

		public Points this[int index]
		{
			set
			{
				m_al[index]=value;
			}
			get
			{
				// Reading at or past Count returns null instead of throwing; a negative index
				// still throws from the ArrayList.
				if(index<m_al.Count)
					return (Points)m_al[index];
				else
					return null;
			}
		}
	}
}
