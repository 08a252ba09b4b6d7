// Stand-in for the certificate library, which can't be had.
namespace EpointCaDotNet
{
    public class CABase
    {
    }
}
