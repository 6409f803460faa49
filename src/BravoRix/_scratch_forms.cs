// Temporary placeholders (owner: the small forms work); delete as the real classes are written.
namespace BravoRix {
 public class ClientControlForm : System.Windows.Forms.Form {}
 public class RechargeForm : System.Windows.Forms.Form {}
 public class MonsterForm : System.Windows.Forms.Form {}
 public class 游戏参数_Form : System.Windows.Forms.Form {}
}
namespace BravoRix.Forms {
 public class strSearch : System.Windows.Forms.Form {}
 public class SignCreat : System.Windows.Forms.Form {}
 public class SignCreat2 : System.Windows.Forms.Form {}
 public class NotSupported : System.Windows.Forms.Form {}
}
