// Stand-in for the attributes of Script#'s core library (System.Runtime.CompilerServices): declarations only.
namespace System.Runtime.CompilerServices
{
    // keeps the member's name in the generated script
    [AttributeUsage(AttributeTargets.All)]
    public sealed class PreserveNameAttribute : Attribute
    {
    }

    // keeps the member's name's case in the generated script
    [AttributeUsage(AttributeTargets.All)]
    public sealed class PreserveCaseAttribute : Attribute
    {
    }
}
