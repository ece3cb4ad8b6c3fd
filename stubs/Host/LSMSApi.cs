// Stands in for the LSMS server client (LSMSInterface.LSMSApi). The plugin only constructs it.
namespace LSMSInterface
{
    public class LSMSApi
    {
    }
}
