// Stand-in for SolleRa.Ftp.FtpConfig, the FTP settings of the outside SolleRa framework,
// which no package registry serves. The code here calls none of its members.
namespace SolleRa.Ftp
{
    public class FtpConfig
    {
    }
}
