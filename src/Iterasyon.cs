using System;
using System.Collections;
using System.Windows.Forms;

/// <summary>
/// Uyelik dereceleri ve kume merkezlerini guncelleyen iterasyon(dongu) sinifi.
/// </summary>
namespace Fuzzy {
    /// <summary>
    /// Holds the state between runs: cevap is never reset to true, so a second call on the same
    /// instance returns at once without iterating. sayi counts the update rounds, starting at 1.
    /// </summary>
    class Iterasyon {
        
        #region class içi değişkenler.
        decimal deger = 0;
        bool cevap = true;
        public int sayi = 1;
        UyelikDereceleri uyelik = new UyelikDereceleri();
        KumeMerkezleri kumeMerkez = new KumeMerkezleri();
        #endregion

        /// <summary>
        /// Iterasyonu gerçekleştiren method.
        /// Gelen epsilon degerine göre belirli bir iterasyon geçtiginde epsilon ile uyelik derecelerinin farkı küçük olunca durduran dongu.
        /// </summary>
        /// <param name="m">Bulaniklik ussu (uyelik derecelerinin kuvveti)</param>
        /// <param name="eskiDerece">Uyelik derecelerinin bir önceki hesabi.</param>
        /// <param name="yeniDerece">Uyelik derecelerinin yeni hesabi.</param>
        /// <param name="epsilon">Eger eski ve yeni hesap farkı <= epsilon ise dongunun döngüyü durduran değer.(1E-8 kadar ayarlanabilir)</param>
        /// <param name="veriX">Veri text dosyasında X eksenindeki degerleri tutan alan</param>
        /// <param name="veriY">Veri text dosyasında Y eksenindeki degerleri tutan alan</param>
        /// <param name="kumeX">Kume merkezlerinin X eksenindeki noktasını tutan alan</param>
        /// <param name="kumeY">Kume merkezlerinin Y eksenindeki noktasını tutan alan</param>
        public void Iterasyon_Hesapla(double m, decimal[,] eskiDerece, decimal[,] yeniDerece, decimal epsilon, ArrayList veriX, ArrayList veriY, ArrayList kumeX, ArrayList kumeY) {
            while (cevap == true) {
                for (int i = 0; i < kumeX.Count; i++) {
                    for (int j = 0; j < veriX.Count; j++) {
                        // Sums the absolute change of every membership over all clusters and
                        // points, then copies the new value into eskiDerece so the next round
                        // compares against this one.
                        deger += Math.Abs(yeniDerece[i, j] - eskiDerece[i, j]);
                        eskiDerece[i, j] = yeniDerece[i, j];
                    }
                }
                // Stops only when the total change across the whole matrix, not each entry, is at
                // most epsilon; with no upper bound on rounds, the loop runs until that happens.
                if (deger <= epsilon) {
                    cevap = false;
                }
                else {
                    // Centres are updated from the current memberships before the memberships are
                    // recomputed from the new centres; both axes use the same matrix.
                    kumeMerkez.Yeni_Kume_Merkezi_Tek_Eksen(m, yeniDerece, veriX, kumeX);
                    kumeMerkez.Yeni_Kume_Merkezi_Tek_Eksen(m, yeniDerece, veriY, kumeY);
                    uyelik.Uyelik_Degerleri(m, yeniDerece, veriX, veriY, kumeX, kumeY);
                    sayi++;
                }
                // Reset so each round's sum starts from zero.
                deger = 0;
            }
        }
    }
}
