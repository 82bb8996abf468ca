namespace VALREVIO.Map
{
    /// <summary>
    /// How a layer of ClsSharpMap's map file is labelled (SharpLayerInfo.LabelInfo).
    /// </summary>
    internal class SharpLabelInfo
    {
    }
}
