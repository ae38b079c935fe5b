/*
 * Builds an EDI delivery-advice object graph (Desadv) for one warehouse document and writes it to
 * an XML file. The data comes from three SQL reads: a header view, a per-line detail specification
 * and the issuing warehouse row. Required identifiers are checked first, and a Polish message
 * string is returned for the first one that is missing. Header, party and line data are then
 * mapped into the EDI types. Whether the first detail row carries a pallet number chooses between
 * one flat packaging and a pallet hierarchy. An empty string means the file was written.
 */
using EDI;
using lanroVio;
using System;
using System.IO;
using System.Xml.Serialization;
using static TorsaTec.P88Obrot_HelpersClass;


namespace TorsaTec
{

    internal static partial class P88Obrot_HelpersClass
    {
        /// <summary>
        /// Returns string.Empty on success, a validation message if a required value is missing, or
        /// the exception text if writing fails. Casts and queries outside the try block are not
        /// caught, so their exceptions reach the caller.
        /// </summary>
        public static string EDIExportDesadv(int ID, P88Obrot_HelpersClass.EDISupplierItemCodeMap supplierItemCodeMap, P88Obrot_HelpersClass.EDIDescrItemCodeMap descrItemCodeMap, bool DesADVAsDocNo, string destFolder)
        {
            // The ID is formatted straight into the SQL text. Only Rows[0] of this header result
            // is ever read.
            System.Data.DataTable dataTable = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("exec sp_DokMag_Widok {0}", (object)ID), false, (string)null);
            System.Data.DataTable detailTable = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("exec sp_DokMagSzcz_Spec {0},0,0", (object)ID), false, (string)null);
            // Besides rejecting an empty document, this guard protects the detailTable.Rows[0]
            // access that sets pallet mode further down.
            if (dataTable.Rows.Count == 0 || detailTable.Rows.Count == 0)
            {
                return "Nie udało się otworzyć tabel dokumentów lub brak pusty dokument";
            }
            // NrAwizo must be present because it is cast to long for both the advice number and
            // the file name.
            if (dataTable.Rows[0]["NrAwizo"] == DBNull.Value)
            {
                return "Brak numeru awizo dla dokumentu";
            }
            // The warehouse is chosen by the header's Nr_Mag, which is unboxed as short. It
            // supplies the seller party and its ILN.
            System.Data.DataTable warehouseTable = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT NazwaFirmy, Ulica, NrDomu, NrLokalu, Miasto, Kod_Pocztowy, IDKraju, NIP, ILN from tslMagazyn WHERE Nr_Mag={0}", (short)dataTable.Rows[0]["Nr_Mag"]), false, (string)null);
            if (warehouseTable.Rows.Count == 0)
            {
                return "Nie udało się otworzyć tabeli magazynu";
            }
            // The double negation reads as: return when the warehouse ILN is null, DBNull or
            // empty.
            if (!((warehouseTable.Rows[0]["ILN"] as string ?? string.Empty) != string.Empty))
            {
                return "Brak symbolu ILN w magazynie";
            }
            if ((dataTable.Rows[0]["Platnik_ILN"] as string ?? string.Empty) == string.Empty)
            {
                return "Brak symbolu ILN płatnika";
            }
            if ((dataTable.Rows[0]["Odbiorca_ILN"] as string ?? string.Empty) == string.Empty)
            {
                return "Brak symbolu ILN odbiorcy";
            }
            // The customer order number is checked here because the per-item reference later casts
            // it directly with (string).
            if ((dataTable.Rows[0]["NrZamKlienta"] as string ?? string.Empty).Equals(string.Empty))
            {
                return "Brak numeru zamówienia klienta - wpisz w zamówieniach";
            }
            Desadv desadv = new Desadv();
            DesAdvHeader desAdvHeader = new DesAdvHeader();
            // The advice number joins ID_UKlienta and NrAwizo with no separator, e.g. "AB" and 123
            // give "AB123".
            desAdvHeader.DesadvNumber = (dataTable.Rows[0]["ID_UKlienta"] as string ?? string.Empty) + ((long)dataTable.Rows[0]["NrAwizo"]).ToString();
            desAdvHeader.DesadvDate = (System.DateTime)dataTable.Rows[0]["Awizo_Data"];
            // This is a fallback chain. A missing planned date takes the advice date, and a
            // missing expected date takes the planned date, so with both null all three dates are
            // equal.
            desAdvHeader.PlannedDeliveryDate = dataTable.Rows[0]["Awizo_PlanDataDost"] == DBNull.Value ? desAdvHeader.DesadvDate : (System.DateTime)dataTable.Rows[0]["Awizo_PlanDataDost"];
            desAdvHeader.ExpectedDeliveryDate = dataTable.Rows[0]["Awizo_OczDataDost"] == DBNull.Value ? desAdvHeader.PlannedDeliveryDate : new System.Nullable<System.DateTime>((System.DateTime)dataTable.Rows[0]["Awizo_OczDataDost"]);
            desAdvHeader.Comment = dataTable.Rows[0]["Opis"] as string ?? string.Empty;
            DesAdvReferenceDocs desAdvReferenceDocs = new DesAdvReferenceDocs();
            DesAdvDeliveryDocument deliveryDocument = new DesAdvDeliveryDocument();
            // The flag chooses whether the delivery document reuses the advice number or carries
            // the warehouse document's own NrDokum.
            if (DesADVAsDocNo)
            {
                deliveryDocument.DocID = desAdvHeader.DesadvNumber;
            }
            else
            {
                deliveryDocument.DocID = (string)dataTable.Rows[0]["NrDokum"];
            }
            deliveryDocument.DocDate = new System.Nullable<System.DateTime>((System.DateTime)dataTable.Rows[0]["DataWystawienia"]);
            desAdvReferenceDocs.DeliveryDocument = deliveryDocument;
            DesAdvOrderAtBuyer orderAtBuyer = new DesAdvOrderAtBuyer();
            orderAtBuyer.DocID = dataTable.Rows[0]["NrZamKlienta"] as string ?? string.Empty;
            // The check above already rejects an empty order number, so this branch is always
            // taken and DataZamowienia must not be DBNull.
            if (orderAtBuyer.DocID != string.Empty)
            {
                orderAtBuyer.DocDate = new System.Nullable<System.DateTime>((System.DateTime)dataTable.Rows[0]["DataZamowienia"]);
            }
            desAdvReferenceDocs.OrderAtBuyer = orderAtBuyer;
            desAdvHeader.ReferenceDocs = desAdvReferenceDocs;
            DesAdvBuyerParty desAdvBuyerParty = new DesAdvBuyerParty();
            desAdvBuyerParty.ILN = dataTable.Rows[0]["Platnik_ILN"] as string ?? string.Empty;
            desAdvBuyerParty.Name = dataTable.Rows[0]["Platnik_NazwaFirmy"] as string ?? string.Empty;
            desAdvBuyerParty.TaxID = dataTable.Rows[0]["Platnik_NIP"] as string ?? string.Empty;
            desAdvBuyerParty.IDInSupplierSys = ((int)dataTable.Rows[0]["IDPlatnika"]).ToString();
            DesAdvAddressDetails desAdvAddressDetails = new DesAdvAddressDetails();
            desAdvAddressDetails.Street = dataTable.Rows[0]["Platnik_Ulica"] as string ?? string.Empty;
            desAdvAddressDetails.City = dataTable.Rows[0]["Platnik_Miasto"] as string ?? string.Empty;
            desAdvAddressDetails.CountryCode = dataTable.Rows[0]["Platnik_IDKraju"] as string ?? string.Empty;
            desAdvAddressDetails.PostalCode = dataTable.Rows[0]["Platnik_Kod_Pocztowy"] as string ?? string.Empty;
            desAdvBuyerParty.AddressDetails = desAdvAddressDetails;
            DesAdvShipToParty desAdvShipToParty = new DesAdvShipToParty();
            desAdvShipToParty.ILN = dataTable.Rows[0]["Odbiorca_ILN"] as string ?? string.Empty;
            desAdvShipToParty.Name = dataTable.Rows[0]["Nazwa_Firmy"] as string ?? string.Empty;
            desAdvShipToParty.TaxID = dataTable.Rows[0]["NIP"] as string ?? string.Empty;
            desAdvShipToParty.IDInSupplierSys = ((int)dataTable.Rows[0]["IDODbiorcy"]).ToString();
            // A fresh instance is needed here because the buyer party still holds the previous
            // address object; changing it in place would change the buyer's address too.
            desAdvAddressDetails = new DesAdvAddressDetails();
            desAdvAddressDetails.Street = dataTable.Rows[0]["Ulica"] as string ?? string.Empty;
            desAdvAddressDetails.City = dataTable.Rows[0]["Miasto"] as string ?? string.Empty;
            desAdvAddressDetails.CountryCode = dataTable.Rows[0]["IDKraju"] as string ?? string.Empty;
            desAdvAddressDetails.PostalCode = dataTable.Rows[0]["Kod_Pocztowy"] as string ?? string.Empty;
            desAdvShipToParty.AddressDetails = desAdvAddressDetails;
            DesAdvSellerParty desAdvSellerParty = new DesAdvSellerParty();
            desAdvSellerParty.TaxID = warehouseTable.Rows[0]["NIP"] as string ?? string.Empty;
            desAdvSellerParty.IDInSupplierSys = dataTable.Rows[0]["ID_UKlienta"] as string ?? string.Empty;
            desAdvSellerParty.ILN = warehouseTable.Rows[0]["ILN"] as string ?? string.Empty;
            desAdvSellerParty.Name = warehouseTable.Rows[0]["NazwaFirmy"] as string ?? string.Empty;
            desAdvAddressDetails = new DesAdvAddressDetails();
            desAdvAddressDetails.Street = warehouseTable.Rows[0]["Ulica"] as string ?? string.Empty;
            // The house and unit numbers are joined with a space even when one is empty, e.g. "12"
            // and "" give "12 ".
            desAdvAddressDetails.HouseNumber = (warehouseTable.Rows[0]["NrDomu"] as string ?? string.Empty) + " " + (warehouseTable.Rows[0]["NrLokalu"] as string ?? string.Empty);
            desAdvAddressDetails.City = warehouseTable.Rows[0]["Miasto"] as string ?? string.Empty;
            desAdvAddressDetails.PostalCode = warehouseTable.Rows[0]["Kod_Pocztowy"] as string ?? string.Empty;
            // Only the seller's country code is trimmed; the buyer and ship-to codes are used as
            // read.
            desAdvAddressDetails.CountryCode = ((warehouseTable.Rows[0]["IDKraju"] as string ?? string.Empty).Trim());
            desAdvSellerParty.AddressDetails = desAdvAddressDetails;
            DesAdvParty desAdvParty = new DesAdvParty();
            desAdvParty.BuyerParty = desAdvBuyerParty;
            desAdvParty.ShipToParty = desAdvShipToParty;
            desAdvParty.SellerParty = desAdvSellerParty;
            // Running sum of every row's Ilosc, which becomes TotalShippedQuantity.
            decimal d = 0m;
            System.Collections.Generic.List<DesAdvPackaging> list = new System.Collections.Generic.List<DesAdvPackaging>();
            // In flat mode this single packaging receives every item. In pallet mode it becomes
            // the level-1 root and carries no items of its own.
            DesAdvPackaging desAdvPackaging = new DesAdvPackaging();
            System.Collections.Generic.List<DesAdvPackageIdentification> packageIdentifications = new System.Collections.Generic.List<DesAdvPackageIdentification>();
            DesAdvLineItems desAdvLineItems = new DesAdvLineItems();
            System.Collections.Generic.List<DesAdvItem> items = new System.Collections.Generic.List<DesAdvItem>();
            bool palletMode = false;
            // Pallet mode is decided from the first detail row only. After that, every row is
            // expected to have NrPalety, because Convert.ToInt32 throws on DBNull.
            if (detailTable.Rows[0]["NrPalety"] != DBNull.Value)
            {
                palletMode = true;
                desAdvPackaging.StructureLevelId = 1;
                list.Add(desAdvPackaging);
            }
            // Each detail row yields one DesAdvItem. In pallet mode the row also gets its own
            // packaging, which is added to list inside the loop.
            for (int index = 0; index < detailTable.Rows.Count; ++index)
            {
                if (palletMode)
                {
                    desAdvPackaging = new DesAdvPackaging();
                    // Each row becomes its own packaging level (row index + 2) that points back to
                    // level 1 as its parent.
                    desAdvPackaging.StructureLevelId = index + 2;
                    desAdvPackaging.ParentStructureLevelId = new System.Nullable<int>(1);
                    items = new System.Collections.Generic.List<DesAdvItem>();
                }
                DesAdvItem desAdvItem = new DesAdvItem();
                desAdvItem.ItemNum = Convert.ToInt32(detailTable.Rows[index]["Lp"]);
                desAdvItem.EAN = detailTable.Rows[index]["KodKreskowyOpZb"] as string ?? string.Empty;
                // Any map value other than Nazwa takes the Indeks column.
                if (supplierItemCodeMap == EDISupplierItemCodeMap.Nazwa)
                {
                    desAdvItem.SellerItemID = detailTable.Rows[index]["Nazwa"] as string ?? string.Empty;
                }
                else
                {
                    desAdvItem.SellerItemID = detailTable.Rows[index]["Indeks"] as string ?? string.Empty;
                }
                desAdvItem.QuantityValue = (decimal)detailTable.Rows[index]["Ilosc"];
                // A missing per-package quantity defaults to 1.
                if (detailTable.Rows[index]["IloscWOPakZb"] == DBNull.Value)
                {
                    desAdvItem.PacketContentQuantity = decimal.One;
                }
                else
                {
                    desAdvItem.PacketContentQuantity = (decimal)detailTable.Rows[index]["IloscWOPakZb"];
                }
                d += (decimal)detailTable.Rows[index]["Ilosc"];
                desAdvItem.UnitOfMeasure = detailTable.Rows[index]["JednMN"] as string ?? string.Empty;
                if (descrItemCodeMap == EDIDescrItemCodeMap.Opis)
                {
                    // When Opis is DBNull or not a string, the as-cast gives null and the name
                    // falls back to Nazwa, then to empty.
                    desAdvItem.Name = detailTable.Rows[index]["Opis"] as string ?? detailTable.Rows[index]["Nazwa"] as string ?? string.Empty;
                }
                else
                {
                    desAdvItem.Name = detailTable.Rows[index]["Nazwa"] as string ?? string.Empty;
                }
                // BatchNumber is set only for a non-empty NrPartii, so rows without a batch keep
                // the item's default value.
                if ((detailTable.Rows[index]["NrPartii"] as string ?? string.Empty) != string.Empty)
                {
                    desAdvItem.BatchNumber = (string)detailTable.Rows[index]["NrPartii"];
                }
                if (detailTable.Rows[index]["TerminPrzydDoSpoz"] != DBNull.Value)
                {
                    desAdvItem.BestBeforeDate = new System.Nullable<System.DateTime>((System.DateTime)detailTable.Rows[index]["TerminPrzydDoSpoz"]);
                }
                if (palletMode)
                {
                    packageIdentifications = new System.Collections.Generic.List<DesAdvPackageIdentification>();
                    DesAdvPackageIdentification desAdvPackageIdentification = new DesAdvPackageIdentification();
                    // The SSCC is built from the header's MAG_NrJednKoduj and the row's pallet
                    // number, so rows sharing a pallet number get the same code.
                    desAdvItem.SSCC = SSCCcode(false, (dataTable.Rows[0]["MAG_NrJednKoduj"] as string ?? string.Empty), Convert.ToInt32(detailTable.Rows[index]["NrPalety"]));
                    desAdvPackageIdentification.SSCC = desAdvItem.SSCC;
                    desAdvPackageIdentification.PackageQuantity = decimal.One;
                    desAdvPackageIdentification.PackageType = "201";
                    // Identification details are attached only when the item has a batch number.
                    if (!string.IsNullOrEmpty(desAdvItem.BatchNumber))
                    {
                        DesAdvPackageIdentificationDetails identificationDetails = new DesAdvPackageIdentificationDetails();
                        identificationDetails.BatchNumber = desAdvItem.BatchNumber;
                        desAdvPackageIdentification.PackageIdentificationDetails = identificationDetails;
                    }
                    packageIdentifications.Add(desAdvPackageIdentification);
                }
                DesAdvOrderAtBuyer4Item orderAtBuyer4Item = new DesAdvOrderAtBuyer4Item();
                orderAtBuyer4Item.DocID = (string)dataTable.Rows[0]["NrZamKlienta"];
                // When PozZam is empty, the order line number falls back to the item's Lp, e.g. Lp
                // 3 gives "3".
                orderAtBuyer4Item.LineNumber = detailTable.Rows[index]["PozZam"] as string ?? string.Empty;
                if (orderAtBuyer4Item.LineNumber == string.Empty)
                {
                    orderAtBuyer4Item.LineNumber = desAdvItem.ItemNum.ToString();
                }
                DesAdvReferenceDocs4Item referenceDocs4Item = new DesAdvReferenceDocs4Item();
                referenceDocs4Item.OrderAtBuyer = orderAtBuyer4Item;
                desAdvItem.ReferenceDocs = referenceDocs4Item;
                items.Add(desAdvItem);
                // In pallet mode this row's packaging is closed with exactly one item and one
                // identification. New lists are created afterwards so the next row's packaging
                // does not share them.
                if (palletMode)
                {
                    desAdvLineItems.Item = items;
                    desAdvPackaging.PackageIdentification = packageIdentifications;
                    desAdvPackaging.LineItems = desAdvLineItems;
                    list.Add(desAdvPackaging);
                    items = new System.Collections.Generic.List<DesAdvItem>();
                    desAdvLineItems = new DesAdvLineItems();
                }
            }
            // In flat mode all items go into the one level-1 packaging, and packageIdentifications
            // stays an empty list.
            if (!palletMode)
            {
                desAdvLineItems.Item = items;
                desAdvPackaging.PackageIdentification = packageIdentifications;
                desAdvPackaging.LineItems = desAdvLineItems;
                list.Add(desAdvPackaging);
            }
            DesAdvDetail desAdvDetail = new DesAdvDetail();
            desAdvDetail.Packaging = list;
            DesadvSummary desadvSummary = new DesadvSummary();
            desadvSummary.TotalShippedQuantity = d;
            desadv.DesadvHeader = desAdvHeader;
            desadv.DesadvDetail = desAdvDetail;
            desadv.DesadvParty = desAdvParty;
            desadv.DesadvSummary = desadvSummary;
            string result = string.Empty;
            try
            {
                // The name is "Desadv_", the advice number, "_", and the issue date formatted
                // yyyyMMdd, e.g. NrAwizo 123 gives "Desadv_123_" followed by eight digits.
                string path = "Desadv_" + ((long)dataTable.Rows[0]["NrAwizo"]).ToString() + "_" + ((System.DateTime)dataTable.Rows[0]["DataWystawienia"]).ToString("yyyyMMdd");
                // Splitting on invalid file-name characters and rejoining with "_" replaces each
                // such character with an underscore.
                path = string.Join("_", path.Split(System.IO.Path.GetInvalidFileNameChars()));
                // StreamWriter with a path overwrites an existing file of the same name.
                using (StreamWriter streamWriter = new StreamWriter(System.IO.Path.Combine(destFolder, path + ".xml")))
                {
                    XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
                    // Registering only an empty prefix and namespace keeps XmlSerializer from
                    // writing the default xsi and xsd declarations on the root element.
                    namespaces.Add(string.Empty, string.Empty);
                    new XmlSerializer<Desadv>().Serialize((TextWriter)streamWriter, desadv, namespaces);
                    streamWriter.Flush();
                }
            }
            catch (System.Exception ex)
            {
                // Only failures while creating, serializing or flushing the file reach this
                // handler, and they are returned as the message instead of being thrown.
                result = ex.Message;
            }
            return result;
        }
    }
}
