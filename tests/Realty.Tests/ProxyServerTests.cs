using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using RealtyProxy;
using Xunit;

namespace Realty.Tests
{
    /// <summary>
    /// The unchanged RealtyService proxy against the back-end replacement (StubServer): data updates, the user's
    /// published listings, photos and the licence refusal.
    /// </summary>
    public class ProxyServerTests : IClassFixture<StubServer>
    {
        private static readonly Guid Computer = new Guid("11111111-2222-3333-4444-555555555555");
        private static readonly int[] LeafRubrics = { 100010, 100020, 100031, 100032, 100041, 100042, 100043, 100051, 100052,
            100060, 100071, 100072, 100073, 100074, 100080, 100091, 100092, 100093 };
        private static readonly byte[] Password = Encoding.UTF8.GetBytes("hash");

        private readonly StubServer _server;

        public ProxyServerTests(StubServer server)
        {
            _server = server;
        }

        private static DataSet Unpack(byte[] buffer)
        {
            using (DeflateStream zip = new DeflateStream(new MemoryStream(buffer), CompressionMode.Decompress))
            {
                DataSet ds = new DataSet();
                ds.ReadXml(zip, XmlReadMode.ReadSchema);
                return ds;
            }
        }

        private static byte[] Pack(DataSet ds)
        {
            MemoryStream packed = new MemoryStream();
            using (DeflateStream zip = new DeflateStream(packed, CompressionMode.Compress))
            {
                ds.WriteXml(zip, XmlWriteMode.WriteSchema);
            }
            return packed.ToArray();
        }

        [Fact]
        public void DataUpdate_SinceOldVersion_CountsChangesPerRubricAndCarriesDeletions()
        {
            RealtyService proxy = new RealtyService(_server.Url);
            int since = proxy.GetDataNeedUpdateInfo(Computer, "n", 1, new int[0]).Version - 1;

            NeedUpdateInfo info = proxy.GetDataNeedUpdateInfo(Computer, "n", since, LeafRubrics);
            UpdatedData update = proxy.GetDataUpdate(Computer, "n", false, since);
            DataSet data = Unpack(update.Buffer);
            DataTable notice = data.Tables["notice"];
            DataTable deleted = data.Tables["notice_deleted"];

            Assert.True(info.NeedUpdate);
            Assert.False(info.NeedUpdateAll);
            Assert.False(update.IsFullUpdate);
            Assert.False(update.FullVersion);
            Assert.Equal(info.Version, update.DataVersion);
            Assert.True(deleted.Rows.Count > 0);
            Assert.InRange(notice.Rows.Count, 1, proxy.GetNoticeCount() - 1);
            Assert.Equal(info.Count, notice.Rows.Count + deleted.Rows.Count);
            for (int i = 0; i < LeafRubrics.Length; i++)
            {
                string where = "rubr_id = " + LeafRubrics[i];
                Assert.Equal(notice.Select(where).Length + deleted.Select(where).Length, info.RubrCounts[i]);
            }
            Assert.All(notice.Rows.Cast<DataRow>(), r => Assert.Equal("Доступно в платной версии", r["Notice_ContactInfo"]));

            NeedUpdateInfo upToDate = proxy.GetDataNeedUpdateInfo(Computer, "n", update.DataVersion, LeafRubrics);
            Assert.False(upToDate.NeedUpdate);
            Assert.Equal(0, upToDate.RubrCounts.Sum());
        }

        [Fact]
        public void DataUpdate_FromScratch_SendsEveryListingAndTheReferenceLists()
        {
            RealtyService proxy = new RealtyService(_server.Url);

            NeedUpdateInfo info = proxy.GetDataNeedUpdateInfo(Computer, "n", 0, LeafRubrics);
            UpdatedData update = proxy.GetDataUpdate(Computer, "n", false, 0);
            DataSet data = Unpack(update.Buffer);

            Assert.True(info.NeedUpdateAll);
            Assert.True(update.IsFullUpdate);
            Assert.Equal(proxy.GetNoticeCount(), data.Tables["notice"].Rows.Count);
            Assert.Equal(0, data.Tables["notice_deleted"].Rows.Count);
            Assert.All(LeafRubrics, r => Assert.NotEmpty(data.Tables["notice"].Select("rubr_id = " + r)));
            Assert.NotEmpty(data.Tables["reference_item"].Select("ref_id = 20"));
            Assert.NotEmpty(data.Tables["mo_town_district"].Rows.Cast<DataRow>());
            DataRow withPhotos = data.Tables["notice"].Select("notice_id = 1")[0];
            Assert.True((bool)withPhotos["IsFoto"]);
            Assert.Equal(1, withPhotos["IsMap"]);
        }

        [Fact]
        public void Images_OfListingWithPhotos_AreDecodable()
        {
            RealtyService proxy = new RealtyService(_server.Url);

            ImageInfo photos = proxy.GetImages(Computer, "n", 1);
            ImageInfo none = proxy.GetImages(Computer, "n", 2);

            Assert.Equal(2, photos.Images.Length);
            using (Image image = Image.FromStream(new MemoryStream(photos.Images[0])))
            {
                Assert.True(image.Width > 0);
            }
            Assert.Empty(none.Images);
        }

        [Fact]
        public void Licence_IsRefused_AndBillingIsUnpaid()
        {
            RealtyService proxy = new RealtyService(_server.Url);

            ComputerRegistrationInfo registration = proxy.CheckComputerRegistration(Computer, "n", "1.0");
            ComputerInfo licence = proxy.GetComputerInfo(Computer, "n");
            PayInfo pay = proxy.PayUser(Computer, "n", "user@example.org", Password, 1);

            Assert.False(registration.IsRegister);
            Assert.Equal(3, registration.ErrorType);
            Assert.False(string.IsNullOrEmpty(registration.ErrorMessage));
            Assert.Equal(DateTime.MinValue, licence.EndDate);
            Assert.False(pay.IsPaid);
            Assert.Equal(0m, proxy.GetUserBalance(Computer, "n", "user@example.org", Password).Balance);
        }

        [Fact]
        public void PublishedListing_ComesBackInUsersListAndNextUpdate_UntilWithdrawn()
        {
            using (StubServer server = new StubServer())
            {
                RealtyService proxy = new RealtyService(server.Url);
                int before = proxy.GetDataNeedUpdateInfo(Computer, "n", 1, new int[0]).Version;

                DataSet sent = new DataSet("data");
                DataTable row = sent.Tables.Add("users_notice");
                row.Columns.Add("UsersNotice_id", typeof(int));
                row.Columns.Add("Rubr_id", typeof(int));
                row.Columns.Add("String_Apartm", typeof(string));
                row.Columns.Add("String_Price_Int", typeof(decimal));
                row.Columns.Add("String_Phone", typeof(string));
                row.Rows.Add(7, 100010, "Квартира", 9900000m, "8 (495) 000-00-01");
                DataTable images = sent.Tables.Add("image");
                images.Columns.Add("idx", typeof(int));
                images.Columns.Add("data", typeof(byte[]));
                images.Rows.Add(0, proxy.GetImages(Computer, "n", 1).Images[0]);

                BaseServerClass published = proxy.PublishUsersNotice(Computer, "n", "User@Example.org", Password, Pack(sent));
                DataRow mine = Unpack(proxy.GetUsersNotice(Computer, "n", "user@example.org", Password).Buffer).Tables["users_notice"].Rows[0];
                int noticeId = (int)mine["Notice_id"];
                DataTable update = Unpack(proxy.GetDataUpdate(Computer, "n", false, before).Buffer).Tables["notice"];

                Assert.Equal(0, published.ErrorType);
                Assert.Equal(7, mine["UsersNotice_id"]);
                Assert.Equal(128, mine["UsersNotice_State"]);
                Assert.Equal(1, update.Rows.Count);
                Assert.Equal(noticeId, update.Rows[0]["notice_id"]);
                Assert.Equal(100010, update.Rows[0]["rubr_id"]);
                Assert.True((bool)update.Rows[0]["IsFoto"]);
                Assert.Single(proxy.GetImages(Computer, "n", noticeId).Images);
                Assert.True(proxy.GetUsersNoticeStats(Computer, "n", "user@example.org", Password, noticeId).HasStat);

                DataTable left = Unpack(proxy.DeleteUsersNotice(Computer, "n", "user@example.org", Password, noticeId).Buffer).Tables["users_notice"];
                DataTable after = Unpack(proxy.GetDataUpdate(Computer, "n", false, before + 1).Buffer).Tables["notice_deleted"];

                Assert.Equal(0, left.Rows.Count);
                Assert.Equal(noticeId, after.Rows[0]["notice_id"]);
            }
        }
    }
}
