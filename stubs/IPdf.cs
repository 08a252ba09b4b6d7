// Stand-in for the PDF component, which can't be had.
namespace Epoint.ZTB.WebControls.EpDocShowCtl
{
    public interface IPdf
    {
    }
}
