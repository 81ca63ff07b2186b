/*
 * A bounded stack: Push adds at the list's end, Pop removes from that end, and the oldest item is
 * dropped once capacity is exceeded.
 */
using System;
using System.Collections.Generic;

namespace HistoriaDemo
{
    public class Historia<T>
    {
	private int pojemnosc;
	private LinkedList<T> elementy = new LinkedList<T>();

	public Historia(int pojemnosc) {
		this.pojemnosc = pojemnosc;
	}

	public int Count { get { return elementy.Count; } }

	public void Push(T element) {
		elementy.AddLast(element);
		// With capacity 3, a fourth push drops the first item. With capacity 0, the list stays
		// empty.
		if (elementy.Count > pojemnosc) elementy.RemoveFirst();
	}

	public T Pop() {
		if (elementy.Count == 0) throw new InvalidOperationException("Historia jest pusta");
		T element = elementy.Last.Value;
		elementy.RemoveLast();
		return element;
	}
    }
}
