/*
 * Describes AI behaviour as a tree of expression nodes loaded from a DataStream. Each child node
 * is read as a type-name string and then as the object itself through fs.GetObject. The result is
 * cast to BoolExpr or Expression, so a node of the wrong kind throws InvalidCastException during
 * loading. Lists of children are count-prefixed: an int n followed by n nodes, and an n of 0
 * yields an empty list. Boolean nodes derive from BoolExpr so they fit condition slots, while the
 * rest combine, branch, repeat or time child expressions. Only the tree's shape is built here, and
 * no node evaluates anything.
 */
namespace cfg.ai {
public abstract class Expression : CfgObject {

	public Expression(DataStream fs){
	}

}

/// <summary>
/// Every condition field is typed as BoolExpr, so the cast rejects a control node placed where a
/// condition belongs.
/// </summary>
public abstract class BoolExpr : Expression {

	public BoolExpr(DataStream fs) : base(fs){
	}

}

public sealed class And : BoolExpr {
	public const int TYPEID = -2079961157;
	public readonly BoolExpr condition1;
	public readonly BoolExpr condition2;
	public override int GetTypeId() { return TYPEID; }

	/// <summary>
	/// condition1 is read before condition2, so their order in the stream fixes which operand is
	/// which. Or and Xor follow the same layout.
	/// </summary>
	public And(DataStream fs) : base(fs){
		condition1 = (BoolExpr)fs.GetObject(fs.GetString());
		condition2 = (BoolExpr)fs.GetObject(fs.GetString());
	}

}

public sealed class Or : BoolExpr {
	public const int TYPEID = 1456925567;
	public readonly BoolExpr condition1;
	public readonly BoolExpr condition2;
	public override int GetTypeId() { return TYPEID; }

	public Or(DataStream fs) : base(fs){
		condition1 = (BoolExpr)fs.GetObject(fs.GetString());
		condition2 = (BoolExpr)fs.GetObject(fs.GetString());
	}

}

public sealed class Xor : BoolExpr {
	public const int TYPEID = -2079939009;
	public readonly BoolExpr condition1;
	public readonly BoolExpr condition2;
	public override int GetTypeId() { return TYPEID; }

	public Xor(DataStream fs) : base(fs){
		condition1 = (BoolExpr)fs.GetObject(fs.GetString());
		condition2 = (BoolExpr)fs.GetObject(fs.GetString());
	}

}

public sealed class Not : BoolExpr {
	public const int TYPEID = -2079948617;
	public readonly BoolExpr condition;
	public override int GetTypeId() { return TYPEID; }

	public Not(DataStream fs) : base(fs){
		condition = (BoolExpr)fs.GetObject(fs.GetString());
	}

}

/// <summary>
/// True and False carry no fields, so their TYPEID alone identifies them.
/// </summary>
public sealed class True : BoolExpr {
	public const int TYPEID = -53715926;
	public override int GetTypeId() { return TYPEID; }

	public True(DataStream fs) : base(fs){
	}

}

public sealed class False : BoolExpr {
	public const int TYPEID = -1678637561;
	public override int GetTypeId() { return TYPEID; }

	public False(DataStream fs) : base(fs){
	}

}

public sealed class Case : Expression {
	public const int TYPEID = -54238772;
	public readonly BoolExpr condition;
	public readonly Expression expression;
	public override int GetTypeId() { return TYPEID; }

	public Case(DataStream fs) : base(fs){
		condition = (BoolExpr)fs.GetObject(fs.GetString());
		expression = (Expression)fs.GetObject(fs.GetString());
	}

}

public sealed class Switch : Expression {
	public const int TYPEID = -105748784;
	public readonly System.Collections.Generic.List<Case> cases = new System.Collections.Generic.List<Case>();
	public override int GetTypeId() { return TYPEID; }

	/// <summary>
	/// Each case is built directly with new Case(fs), not through GetObject. The stream therefore
	/// holds no type name before a case, and every element must be a Case.
	/// </summary>
	public Switch(DataStream fs) : base(fs){
		{ int n = fs.GetInt(); for (var i = 0; i < n; ++i) { cases.Add(new Case(fs)); } }
	}

}

public sealed class If : Expression {
	public const int TYPEID = 1456925369;
	public readonly BoolExpr condition;
	public readonly Expression iftrue;
	public override int GetTypeId() { return TYPEID; }

	/// <summary>
	/// If holds only a true branch. If2 below adds iffalse, which is read third, after condition
	/// and iftrue.
	/// </summary>
	public If(DataStream fs) : base(fs){
		condition = (BoolExpr)fs.GetObject(fs.GetString());
		iftrue = (Expression)fs.GetObject(fs.GetString());
	}

}

public sealed class If2 : Expression {
	public const int TYPEID = -2079953767;
	public readonly BoolExpr condition;
	public readonly Expression iftrue;
	public readonly Expression iffalse;
	public override int GetTypeId() { return TYPEID; }

	public If2(DataStream fs) : base(fs){
		condition = (BoolExpr)fs.GetObject(fs.GetString());
		iftrue = (Expression)fs.GetObject(fs.GetString());
		iffalse = (Expression)fs.GetObject(fs.GetString());
	}

}

public sealed class While : Expression {
	public const int TYPEID = -1662732267;
	public readonly BoolExpr condition;
	public readonly System.Collections.Generic.List<Expression> exprs = new System.Collections.Generic.List<Expression>();
	public override int GetTypeId() { return TYPEID; }

	/// <summary>
	/// The condition is read before the body count, so the stream lays out the condition, then n,
	/// then n expressions.
	/// </summary>
	public While(DataStream fs) : base(fs){
		condition = (BoolExpr)fs.GetObject(fs.GetString());
		{ int n = fs.GetInt(); for (var i = 0; i < n; ++i) { exprs.Add((Expression)fs.GetObject(fs.GetString())); } }
	}

}

/// <summary>
/// ForeverAll, Parallel and Sequence share one stream layout, a count-prefixed expression list, and
/// only their TYPEID tells them apart.
/// </summary>
public sealed class ForeverAll : Expression {
	public const int TYPEID = 495453270;
	public readonly System.Collections.Generic.List<Expression> exprs = new System.Collections.Generic.List<Expression>();
	public override int GetTypeId() { return TYPEID; }

	public ForeverAll(DataStream fs) : base(fs){
		{ int n = fs.GetInt(); for (var i = 0; i < n; ++i) { exprs.Add((Expression)fs.GetObject(fs.GetString())); } }
	}

}

public sealed class Parallel : Expression {
	public const int TYPEID = -1583651165;
	public readonly System.Collections.Generic.List<Expression> exprs = new System.Collections.Generic.List<Expression>();
	public override int GetTypeId() { return TYPEID; }

	public Parallel(DataStream fs) : base(fs){
		{ int n = fs.GetInt(); for (var i = 0; i < n; ++i) { exprs.Add((Expression)fs.GetObject(fs.GetString())); } }
	}

}

public sealed class Sequence : Expression {
	public const int TYPEID = -1405505443;
	public readonly System.Collections.Generic.List<Expression> exprs = new System.Collections.Generic.List<Expression>();
	public override int GetTypeId() { return TYPEID; }

	public Sequence(DataStream fs) : base(fs){
		{ int n = fs.GetInt(); for (var i = 0; i < n; ++i) { exprs.Add((Expression)fs.GetObject(fs.GetString())); } }
	}

}

public sealed class Periodic : Expression {
	public const int TYPEID = 1973833527;
	public readonly float interval;
	public readonly Expression expression;
	public override int GetTypeId() { return TYPEID; }

	public Periodic(DataStream fs) : base(fs){
		interval = fs.GetFloat();
		expression = (Expression)fs.GetObject(fs.GetString());
	}

}

public sealed class Periodic2 : Expression {
	public const int TYPEID = 1059297243;
	public readonly float interval;
	public readonly int maxrepeat;
	public readonly Expression expression;
	public override int GetTypeId() { return TYPEID; }

	/// <summary>
	/// Periodic2 reads maxrepeat between interval and expression. Periodic has no such int, so the
	/// two layouts are not interchangeable.
	/// </summary>
	public Periodic2(DataStream fs) : base(fs){
		interval = fs.GetFloat();
		maxrepeat = fs.GetInt();
		expression = (Expression)fs.GetObject(fs.GetString());
	}

}

public sealed class Print : Expression {
	public const int TYPEID = -1668898927;
	public readonly string text;
	public override int GetTypeId() { return TYPEID; }

	public Print(DataStream fs) : base(fs){
		// text is a plain string value, not a type name, so no GetObject call follows it.
		text = fs.GetString();
	}

}

public sealed class NULL : Expression {
	public const int TYPEID = -53923837;
	public override int GetTypeId() { return TYPEID; }

	public NULL(DataStream fs) : base(fs){
	}

}

public sealed class TrailAndAttackThenWalkBack : Expression {
	public const int TYPEID = 1466969954;
	public readonly float guardradius;
	public readonly ChooseTargetPolicy choosetargetpolicy;
	public override int GetTypeId() { return TYPEID; }

	public TrailAndAttackThenWalkBack(DataStream fs) : base(fs){
		guardradius = fs.GetFloat();
		// guardradius is read first as a float. The policy is then read through GetObject and cast
		// to ChooseTargetPolicy.
		choosetargetpolicy = (ChooseTargetPolicy)fs.GetObject(fs.GetString());
	}

}

}
