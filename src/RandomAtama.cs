using System;
using System.Collections;

/// <summary>
/// Manuel cw noktalarinin girilmedigi durumlarda ekranin ortasına random olarak cw noktalarını yerlestiren sınıf.
/// </summary>
namespace Fuzzy {
    /// <summary>
    /// One shared Random so repeated calls do not reuse a seed.
    /// </summary>
    static class RandomAtama {
        static Random random = new Random();

        /// <summary>
        /// Random olarak cw noktalarını ekranda yerlestiren metod.
        /// Form panelinde random bir sekilde ekranın ortasına cw noktalarını yerlestiriyor.
        /// </summary>
        /// <param name="veriSayisi">Uretilecek nokta sayisi.</param>
        /// <param name="veriler">Veri text dosyasında X ya da Y eksenindeki degerleri tutan alan</param>
        /// <param name="maxNoktasi">Random uretilecek degerin ust siniri.</param>
        public static void Otomatik_Deger_Atama(int veriSayisi, ArrayList veriler, int maxNoktasi) {
            for (int i = 0; i < veriSayisi; i++) {
                // random.Next excludes maxNoktasi, so values come from 20..maxNoktasi-1 scaled by
                // 0.37513 and rounded; maxNoktasi below 20 throws. Example: 200 gives 75.
                veriler.Add(Convert.ToInt32(random.Next(20, maxNoktasi) * 0.37513));
            }
        }

        /// <summary>
        /// Uyelik derecelerinin ilk ataması olan metod.
        /// </summary>
        /// <param name="eski">Uyelik derecelerinin ilk hesaplamasi.</param>
        /// <param name="yeni">Uyelik derecelerinin yeni hesabi baslangicta eski dizi ile yeni dizi ayni olmalidir.</param>
        /// <param name="veri">Veri text dosyasında X ya da Y eksenindeki degerleri tutan alan</param>
        /// <param name="kume">Kume merkezlerinin X ya da Y eksenindeki noktasını tutan alan</param>
        public static void Otomatik_Deger_Atama(decimal[,] eski, decimal[,] yeni, ArrayList veri, ArrayList kume) {
            // Fills both matrices with the same values in [0,1), so the first change sum is zero.
            // Memberships are not normalised to sum to 1 per point.
            for (int i = 0; i < kume.Count; i++) {
                for (int j = 0; j < veri.Count; j++) {
                    eski[i, j] = Convert.ToDecimal(random.NextDouble());
                    yeni[i, j] = eski[i, j];
                }
            }
        }
    }
}
