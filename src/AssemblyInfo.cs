using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// 組件 DordaTra 的一般資訊是由下列的一組屬性控制。
// 變更這些屬性的值即可修改組件的相關
// 資訊。

// 檢閱組件屬性的值
[assembly: AssemblyTitle("DordaTra")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyCompany("")]
[assembly: AssemblyProduct("DordaTra")]
[assembly: AssemblyCopyright("Copyright ©  2013")]
[assembly: AssemblyTrademark("")]
[assembly: ComVisible(false)]
[assembly: InternalsVisibleTo("DordaTra.Tests")]

//下列 GUID 為專案公開 (Expose) 至 COM 時所要用的 typelib ID
[assembly: Guid("087c1f5f-41d6-4acd-9e8b-a44a1f23f536")]

// 組件的版本資訊是由下列四項值構成: 
//
//      主要版本
//      次要版本 
//      組建編號
//      修訂編號
//
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
