namespace XMLSprFinJMik;

// Parts of the 2025 micro-entity form (13821) the document class refers to; the program fills
// none of their members, so they hold none. The general information and the supplementary
// information are the XMLSprFinMikro classes.

public class TJednostkaMikroNaglowek
{
}

public class BilansJMik
{
}

public class RZiSJMik
{
}
