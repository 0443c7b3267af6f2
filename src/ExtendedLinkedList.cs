/*
 * Finds the first node in a LinkedList whose value satisfies a predicate and returns the node
 * itself. The walk starts at First and returns null for a null list or predicate, an empty list,
 * the end of the list, or a return to the head, so no node is tested twice.
 */
using System;
using System.Collections.Generic;

public static class ExtendedLinkedList
{
    /// <summary>
    /// 在一个循环链表中查找满足特定要求的结点，若没找到返回null
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="list"></param>
    /// <param name="predicate"></param>
    /// <returns></returns>
    public static LinkedListNode<T> Find<T>(this LinkedList<T> list, Predicate<T> predicate)
    {
        if (list != null && predicate != null)
        {
            var head = list.First;
            if (head != null)
            {
                var tmp = head;
                while (!predicate(tmp.Value))
                {
                    tmp = tmp.Next;
                    if (tmp == null || tmp == head)
                    {
                        return null;
                    }
                }
                return tmp;
            }
        }
        return null;
    }
}
