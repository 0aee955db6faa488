using System;
using System.Xml.Serialization;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    [Serializable]
    [System.ComponentModel.DescriptionAttribute("Oznaczenie dotyczące dostawy towarów i świadczenia usług")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TGTU", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public enum TGTU {
        [System.ComponentModel.DescriptionAttribute("Dostawa towarów, o których mowa w § 10 ust. 3 pkt 1 lit. a rozporządzenia w sprawie szczegóło" +
            "wego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji w zakresie " +
            "podatku od towarów i usług")]
        GTU_01 = 1,
        
        [System.ComponentModel.DescriptionAttribute("Dostawa towarów, o których mowa w § 10 ust. 3 pkt 1 lit. b rozporządzenia w sprawie szczegóło" +
            "wego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji w zakresie " +
            "podatku od towarów i usług")]
        GTU_02 = 2,
        
        [System.ComponentModel.DescriptionAttribute("Dostawa towarów, o których mowa w § 10 ust. 3 pkt 1 lit. c rozporządzenia w sprawie szczegóło" +
            "wego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji w zakresie " +
            "podatku od towarów i usług")]
        GTU_03 = 3,
        
        [System.ComponentModel.DescriptionAttribute("Dostawa towarów, o których mowa w § 10 ust. 3 pkt 1 lit. d rozporządzenia w sprawie szczegóło" +
            "wego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji w zakresie " +
            "podatku od towarów i usług")]
        GTU_04 = 4,
        
        [System.ComponentModel.DescriptionAttribute("Dostawa towarów, o których mowa w § 10 ust. 3 pkt 1 lit. e rozporządzenia w sprawie szczegóło" +
            "wego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji w zakresie " +
            "podatku od towarów i usług")]
        GTU_05 = 5,
        
        [System.ComponentModel.DescriptionAttribute("Dostawa towarów, o których mowa w § 10 ust. 3 pkt 1 lit. f rozporządzenia w sprawie szczegóło" +
            "wego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji w zakresie " +
            "podatku od towarów i usług")]
        GTU_06 = 6,
        
        [System.ComponentModel.DescriptionAttribute("Dostawa towarów, o których mowa w § 10 ust. 3 pkt 1 lit. g rozporządzenia w sprawie szczegóło" +
            "wego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji w zakresie " +
            "podatku od towarów i usług")]
        GTU_07 = 7,
        
        [System.ComponentModel.DescriptionAttribute("Dostawa towarów, o których mowa w § 10 ust. 3 pkt 1 lit. h rozporządzenia w sprawie szczegóło" +
            "wego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji w zakresie " +
            "podatku od towarów i usług")]
        GTU_08 = 8,
        
        [System.ComponentModel.DescriptionAttribute("Dostawa towarów, o których mowa w § 10 ust. 3 pkt 1 lit. i rozporządzenia w sprawie szczegóło" +
            "wego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji w zakresie " +
            "podatku od towarów i usług")]
        GTU_09 = 9,
        
        [System.ComponentModel.DescriptionAttribute("Dostawa towarów, o których mowa w § 10 ust. 3 pkt 1 lit. j rozporządzenia w sprawie szczegóło" +
            "wego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji w zakresie " +
            "podatku od towarów i usług")]
        GTU_10 = 10,
        
        [System.ComponentModel.DescriptionAttribute("Świadczenie usług, o których mowa w § 10 ust. 3 pkt 2 lit. a rozporządzenia w sprawie szczegó" +
            "łowego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji w zakresie" +
            " podatku od towarów i usług")]
        GTU_11 = 11,
        
        [System.ComponentModel.DescriptionAttribute("Świadczenie usług, o których mowa w § 10 ust. 3 pkt 2 lit. b rozporządzenia w sprawie szczegó" +
            "łowego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji w zakresie" +
            " podatku od towarów i usług")]
        GTU_12 = 12,
        
        [System.ComponentModel.DescriptionAttribute("Świadczenie usług, o których mowa w § 10 ust. 3 pkt 2 lit. c rozporządzenia w sprawie szczegó" +
            "łowego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji w zakresie" +
            " podatku od towarów i usług")]
        GTU_13 = 13,
    }
}
