/*
 * Tests a bounded, last-in-first-out history of strings, building a fresh capacity-5 instance per
 * test to check its start, round trip, capacity limit and pop order.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using HistoriaDemo;

namespace HistoriaTest
{
    [TestClass]
    public class HistoriaTesty
    {
	/// <summary>
	/// The capacity of 5 is what the assertions in PojemnoscOgranicza and KolejnoscPop depend on.
	/// </summary>
	private Historia<string> createHistoria() {
		return new Historia<string>(5);
	}

        [TestMethod]
        public void Tworzenie()
        {
		Historia<string> h = createHistoria();
        }


        [TestMethod]
        public void NowaJestPusta()
        {
		Historia<string> h = createHistoria();
		Assert.AreEqual(0,h.Count);
        }
        
        
        [TestMethod]
        public void PushIPop()
        {
		Historia<string> h = createHistoria();
		string word = "coś";
		h.Push(word);
		Assert.AreEqual(1, h.Count);
		string word2 = h.Pop();
		Assert.AreEqual(0, h.Count);
		Assert.AreEqual(word, word2);

        }
        
        [TestMethod]
        public void PojemnoscOgranicza()
        {
		Historia<string> h = createHistoria();
		for (int i = 0; i < 10; i++) h.Push(i.ToString());
		Assert.AreEqual(5, h.Count);

        }

        [TestMethod]
        public void KolejnoscPop()
        {
		Historia<string> h = createHistoria();
		for (int i = 0; i < 10; i++) h.Push(i.ToString());
		// After pushing "0" to "9", only the newest five remain, so pops return "9" down to "5".
		for (int i = 9; i > 4; i--) Assert.AreEqual(i.ToString(), h.Pop());
		// The history is now empty, so one more pop must throw.
		Assert.ThrowsExactly<InvalidOperationException>(() => h.Pop());
        }
    }
}
