// Temporary placeholders (owner: FunctionSetup work); delete as the real classes are written.
namespace BravoRix.ExcelHelps { public class ExcelHelper {} public class ExcelFile {} }
