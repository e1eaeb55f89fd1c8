/*
 * Checks that a new AppSettings and AppSession start with empty strings, 1 to 5 intervals, page
 * and scroll 1, target limit 10, false flags, zero counters and a current UTC timestamp. Checks
 * that SetData stores the given lists by reference, refreshes LastUpdate and keeps the counters.
 * Checks that AutodilerMeUser reads a full seller profile JSON and a sparse one.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Obsalin;
using Xunit;

public class JobTests
{
    [Fact]
    public void NewSessionHoldsItsStartingValues()
    {
        var cfg = new AppSettings();
        var session = new AppSession("c1", "run one", cfg);

        // Settings strings start empty rather than null.
        Assert.Equal(("", "", "", "", ""), (cfg.Username, cfg.Password, cfg.PhoneFormat, cfg.FilterPhoneInitial, cfg.FilterUrls));
        Assert.False(cfg.IsSaveOnlyHasPhone);
        // The list, next-page and detail delays each default to a minimum of 1 and a maximum of 5.
        Assert.Equal(new[] { 1, 5, 1, 5, 1, 5 }, new[] { cfg.IntervalListMin, cfg.IntervalListMax,
            cfg.IntervalNextPageMin, cfg.IntervalNextPageMax, cfg.IntervalDetailMin, cfg.IntervalDetailMax });

        Assert.Equal(("c1", "run one"), (session.Code, session.Name));
        Assert.Same(cfg, session.Cfg);
        Assert.Equal(("", "", ""), (session.LastProcess, session.SearchKeyword, session.Category));
        Assert.Equal((10, 1, 1), (session.TargetLimit, session.Page, session.ScrollKe));
        Assert.Equal(new[] { false, false, false, false },
            new[] { session.IsDebug, session.IsLoadImage, session.IsProcessing, session.IsStopScroll });
        Assert.Equal((0, 0, 0), (session.JmlInsert, session.JmlUpdate, session.JmlIgnored));
        // LastUpdate must be a UTC value taken at construction, and the one-minute window allows
        // for test timing.
        Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
        Assert.InRange(session.LastUpdate, DateTime.UtcNow.AddMinutes(-1), DateTime.UtcNow);

        // Adding to each list shows that the constructor creates them non-null, and Assert.Single
        // shows that Targets starts empty.
        session.Targets.Add(new LeadTarget());
        session.Results.Add(new Lead());
        session.Logs.Add(new Log());
        session.ListIds.Add("1");
        session.ListIdsStr.Add("1");
        Assert.Single(session.Targets);
    }

    [Fact]
    public void SetDataReplacesTheListsAndKeepsTheCounters()
    {
        // A null settings object is accepted, so SetData does not depend on Cfg.
        var session = new AppSession("c1", "run one", null);
        session.Results.Add(new Lead());
        session.JmlInsert = 3;
        session.JmlUpdate = 2;
        session.JmlIgnored = 1;
        // Setting LastUpdate an hour back means the later-than check after SetData can pass only
        // if SetData refreshed it.
        var before = session.LastUpdate = DateTime.UtcNow.AddHours(-1);
        var results = new List<Lead> { new Lead(), new Lead() };
        var logs = new List<Log> { new Log() };

        session.SetData(results, logs);

        // Assert.Same shows that the lists are stored rather than copied, so the caller's later
        // changes to them appear in the session.
        Assert.Same(results, session.Results);
        Assert.Same(logs, session.Logs);
        Assert.Equal(2, session.Results.Count);
        Assert.True(session.LastUpdate > before);
        Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
        // SetData does not reset the insert, update or ignored counters.
        Assert.Equal((3, 2, 1), (session.JmlInsert, session.JmlUpdate, session.JmlIgnored));

        // Null lists are stored as given and are not replaced with empty lists.
        session.SetData(null, null);
        Assert.Null(session.Results);
        Assert.Null(session.Logs);
    }

    [Fact]
    public void SellerProfileIsReadFromTheMarketplaceJson()
    {
        // The sample includes an id at int's upper bound, 2147483647, and an image id of
        // 3000000000 that needs a long.
        const string json = @"{""data"": {
            ""about"": ""Used cars"", ""anonymous"": false, ""has_phone"": true, ""id"": 2147483647,
            ""images"": [
                {""external_id"": ""ext-1"", ""height"": 480, ""id"": 3000000000, ""url"": ""https://img.test/1.jpg""},
                {""external_id"": ""ext-2"", ""height"": 240, ""id"": 7, ""url"": ""https://img.test/2.jpg""}],
            ""is_banned"": false, ""is_business"": true, ""is_phone_visible"": true, ""lang"": ""me"",
            ""locations"": [{""city"": ""Podgorica""}], ""name"": ""Auto Kuca"", ""name_provided"": true,
            ""phone"": ""+382 67 000 000"",
            ""showroom_address"": {""pincode"": ""81000"", ""addressLine1"": ""Bulevar 1"", ""addressLine2"": ""Lokal 2"",
                ""locality"": ""Centar"", ""city"": ""Podgorica"", ""state"": ""ME"", ""latitude"": ""42.44"", ""longitude"": ""19.26""}}}";

        var data = JsonConvert.DeserializeObject<AutodilerMeUser>(json).data;

        Assert.Equal(("Used cars", 2147483647, "me", "Auto Kuca", "+382 67 000 000"),
            (data.about, data.id, data.lang, data.name, data.phone));
        Assert.Equal(new[] { false, true, false, true, true, true },
            new[] { data.anonymous, data.has_phone, data.is_banned, data.is_business, data.is_phone_visible, data.name_provided });
        Assert.Equal(2, data.images.Length);
        Assert.Equal(("ext-1", 480, 3000000000L, "https://img.test/1.jpg"),
            (data.images[0].external_id, data.images[0].height, data.images[0].id, data.images[0].url));
        Assert.Equal(7L, data.images[1].id);
        // locations is kept as untyped JSON, so the test casts it to JArray to read the city.
        Assert.Equal("Podgorica", (string)((JArray)data.locations)[0]["city"]);
        var address = data.showroom_address;
        // The JSON key pincode fills Pincode because Json.NET matches property names
        // case-insensitively by default.
        Assert.Equal(("81000", "Bulevar 1", "Lokal 2", "Centar", "Podgorica", "ME", "42.44", "19.26"),
            (address.Pincode, address.addressLine1, address.addressLine2, address.locality,
             address.city, address.state, address.latitude, address.longitude));

        // A profile with only an id leaves the reference members null and has_phone false.
        var sparse = JsonConvert.DeserializeObject<AutodilerMeUser>(@"{""data"": {""id"": 5}}").data;
        Assert.Equal(5, sparse.id);
        Assert.Null(sparse.images);
        Assert.Null(sparse.showroom_address);
        Assert.Null(sparse.phone);
        Assert.False(sparse.has_phone);
    }
}
