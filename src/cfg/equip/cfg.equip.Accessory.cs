/*
 * Extends Equip's stream reader for accessories. base(fs) consumes Equip's fields first, then four
 * count-prefixed int lists are read in the fixed order mainproperty, mainproperty2, viceproperty,
 * rankweight.
 */
namespace cfg.equip {
using System.Collections.Generic;

/** 饰品
* 
*/
public abstract class Accessory : Equip 
{
    public const int VICE_PROPERTY_NUM = 5;
    public const int MAIN_PROP1_KEY = 1;
    public const int MAIN_PROP2_KEY = 2;

    public readonly List<int> mainproperty = new List<int>();
    public readonly List<int> mainproperty2 = new List<int>();
    public readonly List<int> viceproperty = new List<int>();
    public readonly List<int> rankweight = new List<int>();

    public Accessory(DataStream fs) : base(fs)
    {
        // Each list is a count followed by that many ints, and a count of zero or less leaves the
        // list empty; reordering these loops would misread every later value.
        int _n_mainproperty = fs.GetInt();
        while (_n_mainproperty-- > 0)
        {
            mainproperty.Add(fs.GetInt());
        }
        int _n_mainproperty2 = fs.GetInt();
        while (_n_mainproperty2-- > 0)
        {
            mainproperty2.Add(fs.GetInt());
        }
        int _n_viceproperty = fs.GetInt();
        while (_n_viceproperty-- > 0)
        {
            viceproperty.Add(fs.GetInt());
        }
        int _n_rankweight = fs.GetInt();
        while (_n_rankweight-- > 0)
        {
            rankweight.Add(fs.GetInt());
        }
    }

}

}
