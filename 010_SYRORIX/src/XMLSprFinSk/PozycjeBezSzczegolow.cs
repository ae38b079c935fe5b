namespace XMLSprFinSk
{
    // Statement items the consolidated classes refer to; the program fills none of their members,
    // so they hold none.

    public class Pasywa_D_III_2_A
    {
    }

    public class Pasywa_D_III_3
    {
    }

    public class Pasywa_D_IV
    {
    }

    public class RZiSPor_H
    {
    }

    public class RZiSPor_K
    {
    }

    public class RZiSPor_L
    {
    }

    public class WprowadzenieDoSprawozdaniaFinansowego
    {
    }

    public class SkonsolidowanyBilansJednostkaInna
    {
    }

    public class SkonsolidowanyBilansJednostkaInna_1_3
    {
    }

    public class SkonsolidowanyRZiSJednostkaInna
    {
    }

    public class SkonsolidowanyRZiSJednostkaInna_1_3
    {
    }

    public class SkonsolidowanyRachPrzeplywowJednostkaInna
    {
    }

    public class SkonsolidowanyRachPrzeplywowJednostkaInna_1_3
    {
    }
}
