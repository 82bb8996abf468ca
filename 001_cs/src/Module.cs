/*
 * Static globals: the active map control, a shared extent, and 10^100 as the start value for
 * minimum searches.
 */
using System;

namespace IMap
{
	 /// <summary>
	 /// Module 的摘要说明。
	 /// </summary>
	public class Module
	{
		public static IMap.Shape.Rectangle g_extent=null;
		public static IMapControl g_IMapControl=null;
		
		public Module()
		{
		}
		//定义最大值
		public static double Infinity=Math.Pow(10,100);
	}
}
