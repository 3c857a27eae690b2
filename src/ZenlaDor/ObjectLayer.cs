/*
 * A named DisplayLayer that adds no members of its own.
 */
namespace ZenlaDor
{
    class ObjectLayer : DisplayLayer
    {
        public ObjectLayer(string name) : base(name)
        {

        }
    }
}
