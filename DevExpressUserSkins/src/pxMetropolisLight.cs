/*
 * Exposes the skin name and its lowercase, dot-terminated form as a two-element string array,
 * which is built fresh on each read of SkinInfo1.
 */
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Skins.XtraForm;
using DevExpress.Utils.Serializing;
using DevExpress.UserSkins;
namespace DevExpress.UserSkins {
    public class pxMetropolisLight {
        public pxMetropolisLight() { }
        public string[] SkinInfo1 {
            get {
                // A new array is made on every get, so a caller that changes the returned entries
                // does not affect later reads.
                string[] Skin1 = new string[2];
                Skin1[0] = "pxMetropolisLight";
                Skin1[1] = "pxmetropolislight.";
                return Skin1;
            }
        }
    }
}
