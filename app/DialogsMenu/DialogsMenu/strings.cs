namespace DialogsMenu
{
	/// <summary>
	/// The texts of FUstawieniaKSeF, named as its missing strings.resx names them.
	/// </summary>
	internal static class strings
	{
		internal const string Chce_wffczy_usug_w_tle__serwer_biznesowy_ = "Czy chcesz włączyć usługę w tle (serwer biznesowy)?";
		internal const string Chce_wyczy_usug_w_tle__serwer_biznesowy_ = "Czy chcesz wyłączyć usługę w tle (serwer biznesowy)?";
		internal const string KSeF_PoactSie = "Nie udało się połączyć z KSeF.";
		internal const string KSeF_PoactPrzeszlo = "Połączenie z KSeF przebiegło pomyślnie.";
		internal const string Nie_udao_si_uruchomi_w_czy_usug_w_tle_ = "Nie udało się uruchomić / wyłączyć usługi w tle.";
		internal const string Serwer_biznesowy_ = "Serwer biznesowy ";
		internal const string Spacja = " ";
		internal const string Synchronizacja_KSeF_zostaa_wycza_w_programie = "Synchronizacja KSeF została wyłączona w programie.";
		internal const string Wystpiy_bdy___ = "Wystąpiły błędy:";
		internal const string kOD___________0_________Opis___1 = "Kod: {0}, Opis: {1}";
		internal const string zosta__wff_czony_ = "został włączony.";
		internal const string zosta___niewff_czony_ = "został niewłączony.";
	}
}
