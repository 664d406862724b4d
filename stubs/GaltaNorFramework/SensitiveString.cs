// Stand-in for the maker's framework type GaltaNorFramework.Domain.Data.SensitiveString, which no
// registry serves; no file calls any of its members.
namespace GaltaNorFramework.Domain.Data
{
    public class SensitiveString
    {
    }
}
