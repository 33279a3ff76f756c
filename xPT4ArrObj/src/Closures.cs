using System;
using System.Collections.Generic;
using System.Linq;
using ABCDatabases;

namespace xPT4ArrObj
{
    /// <summary>Task24: countries of continent s with more than n inhabitants.</summary>
    public class ContinentAndMinPopulation
    {
        public string s;
        public int n;
        public bool Matches(Country c) => c.Continent == s && c.Population > n;
    }

    /// <summary>Task25: countries of continent s with n1..n2 inhabitants.</summary>
    public class ContinentAndPopulationRange
    {
        public string s;
        public int n1, n2;
        public bool Matches(Country c) => c.Continent == s && n1 <= c.Population && c.Population <= n2;
    }

    /// <summary>Task27: countries with n1..n2 inhabitants.</summary>
    public class PopulationRange
    {
        public int n1, n2;
        public bool Matches(Country c) => n1 <= c.Population && c.Population <= n2;
    }

    /// <summary>Taska06: question 1 asks whether a pupil of class c1 is taller than h1, question 2 whether every pupil of class c2 is shorter than h2.</summary>
    public class ClassHeightQuestions
    {
        public int c1, c2, h1, h2;
        public bool InFirstClass(Pupil p) => p.Cls == c1;
        public bool InSecondClass(Pupil p) => p.Cls == c2;
        public bool TallerThanH1(Pupil p) => p.Height > h1;
        public bool ShorterThanH2(Pupil p) => p.Height < h2;
    }

    /// <summary>Taska12: the pupils of class c1.</summary>
    public class OneClass
    {
        public int c1;
        public bool InClass(Pupil p) => p.Cls == c1;
    }

    /// <summary>Taska03: the pupils of classes c1..c2.</summary>
    public class ClassRange
    {
        public int c1, c2;
        public bool InRange(Pupil p) => c1 <= p.Cls && p.Cls <= c2;
    }

    /// <summary>Taska18: the pupils of class c1 and those of class c2.</summary>
    public class ClassPair
    {
        public int c1, c2;
        public bool FromFirstClass(Pupil p) => p.Cls == c1;
        public bool FromSecondClass(Pupil p) => p.Cls == c2;
    }

    /// <summary>Taska19: per gender, the number of pupils h1..h2 cm tall.</summary>
    public class Taska19Range
    {
        public int h1, h2;
        public Tuple<ТипПола, int> CountGroup(ТипПола g, IEnumerable<Pupil> pupils) =>
            Tuple.Create(g, pupils.Count(p => h1 <= p.Height && p.Height <= h2));
    }
}
