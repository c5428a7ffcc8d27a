// Namespaces that the forms import and that hold no type of this program.
namespace SYMEDOR.CommonControl { }
namespace SYMEDOR.Const { }
namespace メールのみ.CommonControl { }
