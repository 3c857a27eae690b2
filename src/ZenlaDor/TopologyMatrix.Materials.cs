namespace ZenlaDor
{
    public partial class TopologyMatrix
    {
        static partial void MaterialAttenuation(int material, ref float attenuation)
        {
            attenuation = (float)Materials.MaterialCache.GetMaterial(material).Attenuation;
        }
    }
}
