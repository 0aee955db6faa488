/*
 * Holds one set of declaration values as a flat bag of properties, each a plain get/set
 * pass-through to its own private field with no checks, defaults or links between fields. P_10 to
 * P_54, P_60, P_62, P_68 and P_69 are nullable ints, so a position never set stays null rather
 * than 0. P_55 to P_59 and P_63 to P_67 are bools that start false. P_61, P_ORDZU and Pouczenia
 * are strings that start null. ItemElementName is the one derived member: it reads P_55 to P_58 on
 * every call and picks a result by their order, so it reflects those flags as set at the moment it
 * is read.
 */
using System;
using System.Xml.Serialization;

namespace Dalbeno.Jpk.V7K.Model
{
	public class JpkV7KDeklaracja
	{
		/// <summary>
		/// Nullable so that a position never assigned (null) stays distinct from an explicit 0; the
		/// same holds for every Nullable&lt;int&gt; field in this class.
		/// </summary>
		private System.Nullable<int> m_P_10;
		private System.Nullable<int> m_P_11;
		private System.Nullable<int> m_P_12;
		private System.Nullable<int> m_P_13;
		private System.Nullable<int> m_P_14;
		private System.Nullable<int> m_P_15;
		private System.Nullable<int> m_P_16;
		private System.Nullable<int> m_P_17;
		private System.Nullable<int> m_P_18;
		private System.Nullable<int> m_P_19;
		private System.Nullable<int> m_P_20;
		private System.Nullable<int> m_P_21;
		private System.Nullable<int> m_P_22;
		private System.Nullable<int> m_P_23;
		private System.Nullable<int> m_P_24;
		private System.Nullable<int> m_P_25;
		private System.Nullable<int> m_P_26;
		private System.Nullable<int> m_P_27;
		private System.Nullable<int> m_P_28;
		private System.Nullable<int> m_P_29;
		private System.Nullable<int> m_P_30;
		private System.Nullable<int> m_P_31;
		private System.Nullable<int> m_P_32;
		private System.Nullable<int> m_P_33;
		private System.Nullable<int> m_P_34;
		private System.Nullable<int> m_P_35;
		private System.Nullable<int> m_P_36;
		private System.Nullable<int> m_P_37;
		private System.Nullable<int> m_P_38;
		private System.Nullable<int> m_P_39;
		private System.Nullable<int> m_P_40;
		private System.Nullable<int> m_P_41;
		private System.Nullable<int> m_P_42;
		private System.Nullable<int> m_P_43;
		private System.Nullable<int> m_P_44;
		private System.Nullable<int> m_P_45;
		private System.Nullable<int> m_P_46;
		private System.Nullable<int> m_P_47;
		private System.Nullable<int> m_P_48;
		private System.Nullable<int> m_P_49;
		private System.Nullable<int> m_P_50;
		private System.Nullable<int> m_P_51;
		private System.Nullable<int> m_P_52;
		private System.Nullable<int> m_P_53;
		private System.Nullable<int> m_P_54;
		/// <summary>
		/// m_P_55 to m_P_58 are independent bools that start false; nothing here keeps them
		/// mutually exclusive, so several can be true at once and ItemElementName settles the
		/// overlap by order.
		/// </summary>
		private bool m_P_55;
		private bool m_P_56;
		private bool m_P_57;
		private bool m_P_58;
		private bool m_P_59;
		/// <summary>
		/// Unlike m_P_55 to m_P_58, this flag plays no part in ItemElementName.
		/// </summary>
		private System.Nullable<int> m_P_60;
		/// <summary>
		/// The only string among the numbered P_ fields; it starts null, and any text, empty
		/// included, is stored exactly as given.
		/// </summary>
		private string m_P_61;
		private System.Nullable<int> m_P_62;
		private bool m_P_63;
		private bool m_P_64;
		private bool m_P_65;
		private bool m_P_66;
		private bool m_P_67;
		/// <summary>
		/// m_P_63 to m_P_67 start false and are not read by any other member of this class.
		/// </summary>
		private System.Nullable<int> m_P_68;
		private System.Nullable<int> m_P_69;
		/// <summary>
		/// The two backing fields that follow use a different naming style from the m_P_ ones but
		/// behave the same: plain storage that starts null.
		/// </summary>
		private string p_ORDZUField;

		private string pouczenia;

		/// <summary>
		/// Assigning null clears the position; any int, including zero or negative values, is
		/// stored unchanged because the setter does no range check. Every P_ property that follows
		/// uses this same pass-through pattern.
		/// </summary>
		public System.Nullable<int> P_10
		{
			get
			{
				return this.m_P_10;
			}
			set
			{
				this.m_P_10 = value;
			}
		}

		public System.Nullable<int> P_11
		{
			get
			{
				return this.m_P_11;
			}
			set
			{
				this.m_P_11 = value;
			}
		}

		public System.Nullable<int> P_12
		{
			get
			{
				return this.m_P_12;
			}
			set
			{
				this.m_P_12 = value;
			}
		}

		public System.Nullable<int> P_13
		{
			get
			{
				return this.m_P_13;
			}
			set
			{
				this.m_P_13 = value;
			}
		}

		public System.Nullable<int> P_14
		{
			get
			{
				return this.m_P_14;
			}
			set
			{
				this.m_P_14 = value;
			}
		}

		public System.Nullable<int> P_15
		{
			get
			{
				return this.m_P_15;
			}
			set
			{
				this.m_P_15 = value;
			}
		}

		public System.Nullable<int> P_16
		{
			get
			{
				return this.m_P_16;
			}
			set
			{
				this.m_P_16 = value;
			}
		}

		public System.Nullable<int> P_17
		{
			get
			{
				return this.m_P_17;
			}
			set
			{
				this.m_P_17 = value;
			}
		}

		public System.Nullable<int> P_18
		{
			get
			{
				return this.m_P_18;
			}
			set
			{
				this.m_P_18 = value;
			}
		}

		public System.Nullable<int> P_19
		{
			get
			{
				return this.m_P_19;
			}
			set
			{
				this.m_P_19 = value;
			}
		}

		public System.Nullable<int> P_20
		{
			get
			{
				return this.m_P_20;
			}
			set
			{
				this.m_P_20 = value;
			}
		}

		public System.Nullable<int> P_21
		{
			get
			{
				return this.m_P_21;
			}
			set
			{
				this.m_P_21 = value;
			}
		}

		public System.Nullable<int> P_22
		{
			get
			{
				return this.m_P_22;
			}
			set
			{
				this.m_P_22 = value;
			}
		}

		public System.Nullable<int> P_23
		{
			get
			{
				return this.m_P_23;
			}
			set
			{
				this.m_P_23 = value;
			}
		}

		public System.Nullable<int> P_24
		{
			get
			{
				return this.m_P_24;
			}
			set
			{
				this.m_P_24 = value;
			}
		}

		public System.Nullable<int> P_25
		{
			get
			{
				return this.m_P_25;
			}
			set
			{
				this.m_P_25 = value;
			}
		}

		public System.Nullable<int> P_26
		{
			get
			{
				return this.m_P_26;
			}
			set
			{
				this.m_P_26 = value;
			}
		}

		public System.Nullable<int> P_27
		{
			get
			{
				return this.m_P_27;
			}
			set
			{
				this.m_P_27 = value;
			}
		}

		public System.Nullable<int> P_28
		{
			get
			{
				return this.m_P_28;
			}
			set
			{
				this.m_P_28 = value;
			}
		}

		public System.Nullable<int> P_29
		{
			get
			{
				return this.m_P_29;
			}
			set
			{
				this.m_P_29 = value;
			}
		}

		public System.Nullable<int> P_30
		{
			get
			{
				return this.m_P_30;
			}
			set
			{
				this.m_P_30 = value;
			}
		}

		public System.Nullable<int> P_31
		{
			get
			{
				return this.m_P_31;
			}
			set
			{
				this.m_P_31 = value;
			}
		}

		public System.Nullable<int> P_32
		{
			get
			{
				return this.m_P_32;
			}
			set
			{
				this.m_P_32 = value;
			}
		}

		public System.Nullable<int> P_33
		{
			get
			{
				return this.m_P_33;
			}
			set
			{
				this.m_P_33 = value;
			}
		}

		public System.Nullable<int> P_34
		{
			get
			{
				return this.m_P_34;
			}
			set
			{
				this.m_P_34 = value;
			}
		}

		public System.Nullable<int> P_35
		{
			get
			{
				return this.m_P_35;
			}
			set
			{
				this.m_P_35 = value;
			}
		}

		public System.Nullable<int> P_36
		{
			get
			{
				return this.m_P_36;
			}
			set
			{
				this.m_P_36 = value;
			}
		}

		public System.Nullable<int> P_37
		{
			get
			{
				return this.m_P_37;
			}
			set
			{
				this.m_P_37 = value;
			}
		}

		public System.Nullable<int> P_38
		{
			get
			{
				return this.m_P_38;
			}
			set
			{
				this.m_P_38 = value;
			}
		}

		public System.Nullable<int> P_39
		{
			get
			{
				return this.m_P_39;
			}
			set
			{
				this.m_P_39 = value;
			}
		}

		public System.Nullable<int> P_40
		{
			get
			{
				return this.m_P_40;
			}
			set
			{
				this.m_P_40 = value;
			}
		}

		public System.Nullable<int> P_41
		{
			get
			{
				return this.m_P_41;
			}
			set
			{
				this.m_P_41 = value;
			}
		}

		public System.Nullable<int> P_42
		{
			get
			{
				return this.m_P_42;
			}
			set
			{
				this.m_P_42 = value;
			}
		}

		public System.Nullable<int> P_43
		{
			get
			{
				return this.m_P_43;
			}
			set
			{
				this.m_P_43 = value;
			}
		}

		public System.Nullable<int> P_44
		{
			get
			{
				return this.m_P_44;
			}
			set
			{
				this.m_P_44 = value;
			}
		}

		public System.Nullable<int> P_45
		{
			get
			{
				return this.m_P_45;
			}
			set
			{
				this.m_P_45 = value;
			}
		}

		public System.Nullable<int> P_46
		{
			get
			{
				return this.m_P_46;
			}
			set
			{
				this.m_P_46 = value;
			}
		}

		public System.Nullable<int> P_47
		{
			get
			{
				return this.m_P_47;
			}
			set
			{
				this.m_P_47 = value;
			}
		}

		public System.Nullable<int> P_48
		{
			get
			{
				return this.m_P_48;
			}
			set
			{
				this.m_P_48 = value;
			}
		}

		public System.Nullable<int> P_49
		{
			get
			{
				return this.m_P_49;
			}
			set
			{
				this.m_P_49 = value;
			}
		}

		public System.Nullable<int> P_50
		{
			get
			{
				return this.m_P_50;
			}
			set
			{
				this.m_P_50 = value;
			}
		}

		public System.Nullable<int> P_51
		{
			get
			{
				return this.m_P_51;
			}
			set
			{
				this.m_P_51 = value;
			}
		}

		public System.Nullable<int> P_52
		{
			get
			{
				return this.m_P_52;
			}
			set
			{
				this.m_P_52 = value;
			}
		}

		public System.Nullable<int> P_53
		{
			get
			{
				return this.m_P_53;
			}
			set
			{
				this.m_P_53 = value;
			}
		}

		public System.Nullable<int> P_54
		{
			get
			{
				return this.m_P_54;
			}
			set
			{
				this.m_P_54 = value;
			}
		}

		/// <summary>
		/// P_55 to P_58 feed ItemElementName; changing one takes effect on the next read of that
		/// property, since nothing is cached.
		/// </summary>
		public bool P_55
		{
			get
			{
				return this.m_P_55;
			}
			set
			{
				this.m_P_55 = value;
			}
		}

		public bool P_56
		{
			get
			{
				return this.m_P_56;
			}
			set
			{
				this.m_P_56 = value;
			}
		}

		public bool P_57
		{
			get
			{
				return this.m_P_57;
			}
			set
			{
				this.m_P_57 = value;
			}
		}

		public bool P_58
		{
			get
			{
				return this.m_P_58;
			}
			set
			{
				this.m_P_58 = value;
			}
		}

		/// <summary>
		/// Read-only and recomputed on every get, with no backing field, so it cannot be assigned
		/// and only changes through P_55 to P_58.
		/// </summary>
		public string ItemElementName
		{
			get
			{
				// The order of these checks is the precedence, and the first true flag wins.
				// Example: with P_55 false and both P_56 and P_58 true, the P_56 branch returns
				// and the P_58 check is never reached.
				if (P_55) return p.ex(-1483567637);
				if (P_56) return p.ex(-1483567648);
				if (P_57) return p.ex(-1483567651);
				if (P_58) return p.ex(-1483567670);
				// All four flags false, as on a freshly created instance, gives null.
				return null;
			}
		}

		public bool P_59
		{
			get
			{
				return this.m_P_59;
			}
			set
			{
				this.m_P_59 = value;
			}
		}

		public System.Nullable<int> P_60
		{
			get
			{
				return this.m_P_60;
			}
			set
			{
				this.m_P_60 = value;
			}
		}

		/// <summary>
		/// Stored as given, so null, empty and whitespace values stay distinct from one another.
		/// </summary>
		public string P_61
		{
			get
			{
				return this.m_P_61;
			}
			set
			{
				this.m_P_61 = value;
			}
		}

		public System.Nullable<int> P_62
		{
			get
			{
				return this.m_P_62;
			}
			set
			{
				this.m_P_62 = value;
			}
		}

		public bool P_63
		{
			get
			{
				return this.m_P_63;
			}
			set
			{
				this.m_P_63 = value;
			}
		}

		public bool P_64
		{
			get
			{
				return this.m_P_64;
			}
			set
			{
				this.m_P_64 = value;
			}
		}

		public bool P_65
		{
			get
			{
				return this.m_P_65;
			}
			set
			{
				this.m_P_65 = value;
			}
		}

		public bool P_66
		{
			get
			{
				return this.m_P_66;
			}
			set
			{
				this.m_P_66 = value;
			}
		}

		public bool P_67
		{
			get
			{
				return this.m_P_67;
			}
			set
			{
				this.m_P_67 = value;
			}
		}

		public System.Nullable<int> P_68
		{
			get
			{
				return this.m_P_68;
			}
			set
			{
				this.m_P_68 = value;
			}
		}

		public System.Nullable<int> P_69
		{
			get
			{
				return this.m_P_69;
			}
			set
			{
				this.m_P_69 = value;
			}
		}

		/// <summary>
		/// A string rather than a bool, so its value is not limited to two states; it starts null
		/// until assigned.
		/// </summary>
		public string P_ORDZU
		{
			get
			{
				return this.p_ORDZUField;
			}
			set
			{
				this.p_ORDZUField = value;
			}
		}

		/// <summary>
		/// Starts null and, like every other property here, has no effect on any other member.
		/// </summary>
		public string Pouczenia
		{
			get
			{
				return this.pouczenia;
			}
			set
			{
				this.pouczenia = value;
			}
		}
	}
}
