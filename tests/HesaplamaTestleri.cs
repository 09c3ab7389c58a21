/*
 * Exercises the computation classes directly, with no form involved. Tiny ArrayLists keep each
 * expected value traceable by hand. Degree arrays are indexed as [cluster, point]. The tests cover
 * membership degrees, weighted cluster centers, the stopping rule of the iteration loop and the
 * line-based file round trip.
 */
using System.Collections;
using System.IO;
using Xunit;

namespace Fuzzy.Tests
{
    /// <summary>
    /// Üyelik, küme merkezi ve iterasyon kuralları ile TextArrayDonusturucu.
    /// </summary>
    public class HesaplamaTestleri
    {
        [Fact]
        public void UyelikDereceleri_UzakliklarinOranindanHesaplanir()
        {
            // Nokta (0,0); merkezler 1 ve 3 uzaklıkta: 1/(1 + 1/9) = 0.9 ve 1/(9 + 1) = 0.1.
            decimal[,] derece = new decimal[2, 2];
            // Point 0 is at (0,0), and point 1 at (3,0) sits on the second center.
            ArrayList veriX = new ArrayList { 0, 3 };
            ArrayList veriY = new ArrayList { 0, 0 };
            new UyelikDereceleri().Uyelik_Degerleri(2, derece, veriX, veriY, new ArrayList { 1, 3 }, new ArrayList { 0, 0 });
            // Values are compared as doubles to 10 decimal places.
            Assert.Equal(0.9, (double)derece[0, 0], 10);
            Assert.Equal(0.1, (double)derece[1, 0], 10);
            // Merkezin üstündeki nokta: uzaklık 0 yerine 1E-08 alınır ve üyelik 1'e yaklaşır.
            Assert.Equal(0.0, (double)derece[0, 1], 10);
            Assert.Equal(1.0, (double)derece[1, 1], 10);
            // Kesirli merkez yuvarlanmaz: uzaklıklar 0.6 ve 3, 1/(1 + 0.04).
            new UyelikDereceleri().Uyelik_Degerleri(2, derece, veriX, veriY, new ArrayList { 0.6m, 3 }, new ArrayList { 0, 0 });
            // Had 0.6 been rounded to 1, the ratio would be 1/9 and the result 0.9 instead of
            // about 0.9615.
            Assert.Equal(1 / 1.04, (double)derece[0, 0], 10);
            // m=1.5 ve merkezin üstündeki nokta: kuvvet decimal sınırını aşsa da üyelik 0 olur.
            new UyelikDereceleri().Uyelik_Degerleri(1.5, derece, veriX, veriY, new ArrayList { 0, 100 }, new ArrayList { 0, 0 });
            // Point 0 sits on the first center, so it takes all of its membership there.
            Assert.Equal(1.0, (double)derece[0, 0], 10);
            Assert.Equal(0.0, (double)derece[1, 0], 10);
        }

        [Fact]
        public void KumeMerkezleri_HerKumeIcinAgirlikliOrtalamadir()
        {
            // m=2: (0.25*10 + 1*20) / (0.25 + 1) = 18; ikinci küme yalnız ilk noktayı tutar.
            decimal[,] derece = { { 0.5m, 1m }, { 1m, 0m } };
            ArrayList kume = new ArrayList { 0, 0 };
            // The zeros in kume are replaced, and the results come back as decimals, hence 18m.
            new KumeMerkezleri().Yeni_Kume_Merkezi_Tek_Eksen(2, derece, new ArrayList { 10, 20 }, kume);
            Assert.Equal(18m, kume[0]);
            // Second cluster: 1·10 / 1 = 10, because point 1 has degree 0.
            Assert.Equal(10m, kume[1]);
        }

        [Fact]
        public void Iterasyon_ToplamDegisimEpsilonaIninceDurur()
        {
            ArrayList veriX = new ArrayList { 0, 10, 100, 110 };
            ArrayList veriY = new ArrayList { 0, 0, 0, 0 };

            // Toplam değişim tam epsilon (0.5 + 0.5 = 1): ilk turda durur, merkezler kalır.
            ArrayList kumeX = new ArrayList { 20, 90 };
            ArrayList kumeY = new ArrayList { 0, 0 };
            // Only two entries change, each by 0.5.
            decimal[,] eski = { { 0.5m, 0.5m, 0.5m, 0.5m }, { 0.5m, 0.5m, 0.5m, 0.5m } };
            decimal[,] yeni = { { 1m, 0.5m, 0.5m, 0.5m }, { 0.5m, 0.5m, 0.5m, 0m } };
            Iterasyon iterasyon = new Iterasyon();
            iterasyon.Iterasyon_Hesapla(2, eski, yeni, 1, veriX, veriY, kumeX, kumeY);
            // A total equal to epsilon counts as converged, so the loop ends after one pass.
            Assert.Equal(1, iterasyon.sayi);
            Assert.Equal(new ArrayList { 20, 90 }, kumeX);
            // The new degrees are copied into eski even on the stopping pass.
            Assert.Equal(yeni, eski);

            // Her eleman 0.6 değişir ama toplam 1.2 > epsilon: merkezler kümelere oturana dek döner.
            eski = new decimal[,] { { 0.2m, 0.5m, 0.5m, 0.5m }, { 0.5m, 0.5m, 0.5m, 0.2m } };
            yeni = new decimal[,] { { 0.8m, 0.5m, 0.5m, 0.5m }, { 0.5m, 0.5m, 0.5m, 0.8m } };
            iterasyon = new Iterasyon();
            iterasyon.Iterasyon_Hesapla(2, eski, yeni, 1, veriX, veriY, kumeX, kumeY);
            Assert.True(iterasyon.sayi > 1);
            // Precision 0 rounds to whole numbers: 5 and 105 are the means of {0, 10} and {100,
            // 110}.
            Assert.Equal(5, (double)(decimal)kumeX[0], 0);
            Assert.Equal(105, (double)(decimal)kumeX[1], 0);
        }

        [Fact]
        public void TextArrayDonusturucu_ListeyiSatirSatirYazarVeSayiOlarakOkur()
        {
            string dosya = Path.GetTempFileName();
            using (StreamWriter writer = new StreamWriter(dosya))
            {
                // Each element is written on its own line.
                TextArrayDonusturucu.Text_ArrayList_Donusturme(new ArrayList { 7, 420, 35 }, writer);
            }
            Assert.Equal(new[] { "7", "420", "35" }, File.ReadAllLines(dosya));
            ArrayList okunan = new ArrayList();
            using (StreamReader reader = new StreamReader(dosya))
            {
                TextArrayDonusturucu.ArrayList_Text_Donusturme(okunan, reader);
            }
            // The file is deleted before the asserts run, so a failing assertion does not leave it
            // behind.
            File.Delete(dosya);
            // ArrayList equality compares the elements with Equals, so an int 7 would not match.
            // This shows the reader parses each line as a long.
            Assert.Equal(new ArrayList { 7L, 420L, 35L }, okunan);
        }
    }
}
