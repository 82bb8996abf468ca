/*
 * Collection-style interface for combining renderers; it stores nothing, Add and both Remove
 * overloads return true, Count returns -1, and the lookups return null.
 */
using IMap.Symbol;

namespace IMap.Renderer
{
	/// <summary>
	/// GroupRenderer 的摘要说明。
	/// </summary>
	public class GroupRenderer
	{
		public bool Add(BaseRenderer Renderer)
		{
			return true;
		}

		public int Count
		{
			get
			{
				return -1;
			}
		}

		public ShapeSymbol DefaultSymbol()
		{
			return null;
		}

		public bool Remove(int index)
		{
			return true;
		}
		public bool Remove(BaseRenderer Renderer)
		{
			return true;
		}

		public BaseRenderer GetRenderer(int index)
		{
			return null;
		}

		public GroupRenderer()
		{
		}
	}
}
