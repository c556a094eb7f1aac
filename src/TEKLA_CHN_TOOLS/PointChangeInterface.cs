/*
 * Declares an empty public class whose only member is a parameterless constructor.
 */
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using System.Windows.Forms;


namespace TEKLA_CHN_TOOLS
{
    public class PointChangeInterface
    {
        public PointChangeInterface()
        { }
    }
}
