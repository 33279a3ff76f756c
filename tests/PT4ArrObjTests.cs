/*
 * Checks PrintPupil against the database's own attribute string for a pupil, and checks that kc
 * picks a country's continent and kd picks a tuple's count.
 */
using System;
using Xunit;
using Db = ABCDatabases.ABCDatabases;
using Lib = PT4ArrObj.PT4ArrObj;

public class PT4ArrObjTests
{
    [Fact]
    public void PrintPupilGivesThePupilsAttributeString()
    {
        var pupil = Db.GetPupils()[3];
        Assert.Equal(Db.PrintAttributeString(pupil), Lib.PrintPupil(pupil));
    }

    [Fact]
    public void KcSelectsTheContinent() => Assert.Equal("Африка", Lib.kc(new ABCDatabases.Country { Continent = "Африка" }));

    [Fact]
    public void KdSelectsTheCount() => Assert.Equal(8, Lib.kd(Tuple.Create("Европа", 8)));
}
