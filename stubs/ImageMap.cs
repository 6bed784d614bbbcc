// 帳票ライブラリの ImageMap の代わり（スタブ）。
// 帳票ライブラリはどのパッケージレジストリからも入手できないため、ClsImageMap が呼ぶ分だけを
// ここに書いている。キーから Image を引く表。
using System.Collections.Generic;
using System.Drawing;

namespace jp.co.systembase.report.renderer
{
    public class ImageMap : Dictionary<object, Image>
    {
    }
}
