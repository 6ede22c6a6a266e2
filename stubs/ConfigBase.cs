// Stand-in for SolleRa.Config.ConfigBase, the base class of the outside SolleRa framework,
// which no package registry serves. The code here calls none of its members.
namespace SolleRa.Config
{
    public class ConfigBase
    {
    }
}
