/*
 * Two static task builders each register one exercise by passing a statement string to NewTask.
 * Each then generates five data items in a counted loop, pairing each random integer with the
 * boolean answer it should produce, and finally fixes the test count. The statement comes first,
 * the data items follow, and SetTestCount comes last, so both tasks keep the same call order. The
 * two methods share no state: each keeps its own counter, bound and sample variables. They differ
 * only in the draw range, the data item name and the rule that computes the expected answer.
 */
using System;
using System.Collections.Generic;using System.Linq;using System.Text;
using g = PABCSystem;
using j = PABCSystem.PABCSystem;

namespace xPT4AFunc
{
    
    public partial class xPT4AFunc
    {
        /// <summary>
        /// Builds the odd-in-range task. After the statement is registered, each of the five
        /// samples is drawn from Random(20, 70) and marked true only when it is odd and its
        /// absolute value passes Between(…, 40, 60).
        /// </summary>
        public static void TaskA06 (  )
        {
            // The statement text is built one character at a time from ChrAnsi codes, and the two
            // "\r" pieces split it into three lines. The leading 36 is passed to NewTask unchanged
            // and is the same in both tasks.
            NewTask ( 36, g.PABCSystem.ChrAnsi(245).ToString()+g.PABCSystem.ChrAnsi(166).ToString()+g.PABCSystem.ChrAnsi(178).ToString()+g.PABCSystem.ChrAnsi(58).ToString()+g.PABCSystem.ChrAnsi(249).ToString()+g.PABCSystem.ChrAnsi(52).ToString()+g.PABCSystem.ChrAnsi(171).ToString()+g.PABCSystem.ChrAnsi(185).ToString()+g.PABCSystem.ChrAnsi(42).ToString()+g.PABCSystem.ChrAnsi(237).ToString()+g.PABCSystem.ChrAnsi(85).ToString()+g.PABCSystem.ChrAnsi(177).ToString()+g.PABCSystem.ChrAnsi(231).ToString()+g.PABCSystem.ChrAnsi(182).ToString()+g.PABCSystem.ChrAnsi(147).ToString()+g.PABCSystem.ChrAnsi(175).ToString()+g.PABCSystem.ChrAnsi(34).ToString()+g.PABCSystem.ChrAnsi(43).ToString()+g.PABCSystem.ChrAnsi(36).ToString()+g.PABCSystem.ChrAnsi(36).ToString()+g.PABCSystem.ChrAnsi(65).ToString()+g.PABCSystem.ChrAnsi(164).ToString()+g.PABCSystem.ChrAnsi(172).ToString()+g.PABCSystem.ChrAnsi(129).ToString()+g.PABCSystem.ChrAnsi(239).ToString()+g.PABCSystem.ChrAnsi(103).ToString()+g.PABCSystem.ChrAnsi(236).ToString()+g.PABCSystem.ChrAnsi(232).ToString()+g.PABCSystem.ChrAnsi(170).ToString()+g.PABCSystem.ChrAnsi(183).ToString()+g.PABCSystem.ChrAnsi(237).ToString()+g.PABCSystem.ChrAnsi(240).ToString()+g.PABCSystem.ChrAnsi(127).ToString()+g.PABCSystem.ChrAnsi(249).ToString()+g.PABCSystem.ChrAnsi(94).ToString()+g.PABCSystem.ChrAnsi(121).ToString()+g.PABCSystem.ChrAnsi(230).ToString()+g.PABCSystem.ChrAnsi(38).ToString()+g.PABCSystem.ChrAnsi(91).ToString()+g.PABCSystem.ChrAnsi(249).ToString()+g.PABCSystem.ChrAnsi(105).ToString()+g.PABCSystem.ChrAnsi(173).ToString()+g.PABCSystem.ChrAnsi(181).ToString()+g.PABCSystem.ChrAnsi(244).ToString()+g.PABCSystem.ChrAnsi(179).ToString()+g.PABCSystem.ChrAnsi(229).ToString()+g.PABCSystem.ChrAnsi(237).ToString()+g.PABCSystem.ChrAnsi(90).ToString()+g.PABCSystem.ChrAnsi(178).ToString()+g.PABCSystem.ChrAnsi(122).ToString()+g.PABCSystem.ChrAnsi(122).ToString()+g.PABCSystem.ChrAnsi(163).ToString()+g.PABCSystem.ChrAnsi(55).ToString()+g.PABCSystem.ChrAnsi(130).ToString()+g.PABCSystem.ChrAnsi(168).ToString()+g.PABCSystem.ChrAnsi(60).ToString()+g.PABCSystem.ChrAnsi(37).ToString()+g.PABCSystem.ChrAnsi(181).ToString()+g.PABCSystem.ChrAnsi(35).ToString()+g.PABCSystem.ChrAnsi(231).ToString()+g.PABCSystem.ChrAnsi(241).ToString()+g.PABCSystem.ChrAnsi(170).ToString()+g.PABCSystem.ChrAnsi(131).ToString()+g.PABCSystem.ChrAnsi(236).ToString()+g.PABCSystem.ChrAnsi(47).ToString()+g.PABCSystem.ChrAnsi(59).ToString()+g.PABCSystem.ChrAnsi(238).ToString()+g.PABCSystem.ChrAnsi(49).ToString()+"\r"+g.PABCSystem.ChrAnsi(237).ToString()+g.PABCSystem.ChrAnsi(239).ToString()+g.PABCSystem.ChrAnsi(177).ToString()+g.PABCSystem.ChrAnsi(177).ToString()+g.PABCSystem.ChrAnsi(35).ToString()+g.PABCSystem.ChrAnsi(169).ToString()+g.PABCSystem.ChrAnsi(43).ToString()+g.PABCSystem.ChrAnsi(175).ToString()+g.PABCSystem.ChrAnsi(43).ToString()+g.PABCSystem.ChrAnsi(58).ToString()+g.PABCSystem.ChrAnsi(171).ToString()+g.PABCSystem.ChrAnsi(52).ToString()+g.PABCSystem.ChrAnsi(176).ToString()+g.PABCSystem.ChrAnsi(168).ToString()+g.PABCSystem.ChrAnsi(184).ToString()+g.PABCSystem.ChrAnsi(173).ToString()+g.PABCSystem.ChrAnsi(174).ToString()+g.PABCSystem.ChrAnsi(238).ToString()+g.PABCSystem.ChrAnsi(178).ToString()+g.PABCSystem.ChrAnsi(170).ToString()+g.PABCSystem.ChrAnsi(184).ToString()+g.PABCSystem.ChrAnsi(176).ToString()+g.PABCSystem.ChrAnsi(236).ToString()+g.PABCSystem.ChrAnsi(180).ToString()+g.PABCSystem.ChrAnsi(35).ToString()+g.PABCSystem.ChrAnsi(174).ToString()+g.PABCSystem.ChrAnsi(178).ToString()+g.PABCSystem.ChrAnsi(168).ToString()+g.PABCSystem.ChrAnsi(58).ToString()+g.PABCSystem.ChrAnsi(35).ToString()+g.PABCSystem.ChrAnsi(53).ToString()+g.PABCSystem.ChrAnsi(171).ToString()+g.PABCSystem.ChrAnsi(34).ToString()+g.PABCSystem.ChrAnsi(183).ToString()+g.PABCSystem.ChrAnsi(178).ToString()+g.PABCSystem.ChrAnsi(182).ToString()+g.PABCSystem.ChrAnsi(179).ToString()+g.PABCSystem.ChrAnsi(173).ToString()+g.PABCSystem.ChrAnsi(176).ToString()+g.PABCSystem.ChrAnsi(236).ToString()+g.PABCSystem.ChrAnsi(178).ToString()+g.PABCSystem.ChrAnsi(176).ToString()+g.PABCSystem.ChrAnsi(232).ToString()+g.PABCSystem.ChrAnsi(168).ToString()+g.PABCSystem.ChrAnsi(42).ToString()+g.PABCSystem.ChrAnsi(178).ToString()+g.PABCSystem.ChrAnsi(176).ToString()+g.PABCSystem.ChrAnsi(43).ToString()+g.PABCSystem.ChrAnsi(179).ToString()+g.PABCSystem.ChrAnsi(57).ToString()+g.PABCSystem.ChrAnsi(181).ToString()+g.PABCSystem.ChrAnsi(106).ToString()+g.PABCSystem.ChrAnsi(36).ToString()+g.PABCSystem.ChrAnsi(232).ToString()+g.PABCSystem.ChrAnsi(35).ToString()+g.PABCSystem.ChrAnsi(230).ToString()+g.PABCSystem.ChrAnsi(242).ToString()+g.PABCSystem.ChrAnsi(50).ToString()+g.PABCSystem.ChrAnsi(171).ToString()+g.PABCSystem.ChrAnsi(35).ToString()+g.PABCSystem.ChrAnsi(236).ToString()+g.PABCSystem.ChrAnsi(185).ToString()+g.PABCSystem.ChrAnsi(162).ToString()+g.PABCSystem.ChrAnsi(103).ToString()+g.PABCSystem.ChrAnsi(170).ToString()+g.PABCSystem.ChrAnsi(38).ToString()+g.PABCSystem.ChrAnsi(234).ToString()+"\r"+g.PABCSystem.ChrAnsi(235).ToString()+g.PABCSystem.ChrAnsi(175).ToString()+g.PABCSystem.ChrAnsi(74).ToString()+g.PABCSystem.ChrAnsi(43).ToString()+g.PABCSystem.ChrAnsi(235).ToString()+g.PABCSystem.ChrAnsi(184).ToString()+g.PABCSystem.ChrAnsi(241).ToString()+g.PABCSystem.ChrAnsi(178).ToString()+g.PABCSystem.ChrAnsi(176).ToString()+g.PABCSystem.ChrAnsi(168).ToString()+g.PABCSystem.ChrAnsi(37).ToString()+g.PABCSystem.ChrAnsi(171).ToString()+g.PABCSystem.ChrAnsi(34).ToString()+g.PABCSystem.ChrAnsi(231).ToString()+g.PABCSystem.ChrAnsi(170).ToString()+g.PABCSystem.ChrAnsi(43).ToString()+g.PABCSystem.ChrAnsi(237).ToString()+g.PABCSystem.ChrAnsi(173).ToString()+g.PABCSystem.ChrAnsi(241).ToString()+g.PABCSystem.ChrAnsi(171).ToString()+g.PABCSystem.ChrAnsi(170).ToString()+g.PABCSystem.ChrAnsi(182).ToString()+g.PABCSystem.ChrAnsi(243).ToString()+g.PABCSystem.ChrAnsi(235).ToString()+g.PABCSystem.ChrAnsi(249).ToString()+g.PABCSystem.ChrAnsi(242).ToString()+g.PABCSystem.ChrAnsi(170).ToString()+g.PABCSystem.ChrAnsi(172).ToString()+g.PABCSystem.ChrAnsi(170).ToString()+g.PABCSystem.ChrAnsi(171).ToString()+g.PABCSystem.ChrAnsi(170).ToString()+g.PABCSystem.ChrAnsi(54).ToString()+g.PABCSystem.ChrAnsi(40).ToString()+g.PABCSystem.ChrAnsi(232).ToString()+g.PABCSystem.ChrAnsi(170).ToString()+g.PABCSystem.ChrAnsi(237).ToString()+g.PABCSystem.ChrAnsi(235).ToString()+g.PABCSystem.ChrAnsi(169).ToString()+g.PABCSystem.ChrAnsi(177).ToString()+g.PABCSystem.ChrAnsi(35).ToString()+g.PABCSystem.ChrAnsi(135).ToString()+g.PABCSystem.ChrAnsi(173).ToString()+g.PABCSystem.ChrAnsi(40).ToString()+g.PABCSystem.ChrAnsi(179).ToString()+g.PABCSystem.ChrAnsi(239).ToString()+g.PABCSystem.ChrAnsi(171).ToString()+g.PABCSystem.ChrAnsi(177).ToString()+g.PABCSystem.ChrAnsi(179).ToString()+g.PABCSystem.ChrAnsi(179).ToString()+g.PABCSystem.ChrAnsi(168).ToString()+g.PABCSystem.ChrAnsi(46).ToString()+g.PABCSystem.ChrAnsi(175).ToString());
            
            
            
            // a numbers the data items from 1, b is the last index, and e holds the current
            // sample. With a=1 and b=5 the loop below makes exactly five GenDataB calls.
            int a=(1), b=(5), e;
            // With the fixed values a=1 and b=5 this guard always passes. It would stop the
            // do-while body from running at all if the start ever exceeded the bound.
            if ( ! ( a > b ) ) 
            {
                
                // A do-while tests its condition after the body, so without the outer guard it
                // would run once even for an empty range. Together the guard and the loop behave
                // like a for loop over a from 1 to 5.
                do 
                {
                    // A fresh sample is drawn for every item, so the data differ from run to run
                    // and the number of true answers is not fixed; all five could come out false.
                    e=(g.PABCSystem.Random ( 20, 70 ));
                    // The answer is the short-circuit AND of two tests. For e=45 the value is
                    // odd and lies inside 40..60, giving true. For e=61 it is odd but outside,
                    // giving false. For e=44 the parity test fails, so Between is never called.
                    // GenDataB receives the name, the "X" label, the index a, the 2, e and this
                    // boolean.
                    GenDataB ( "Odd40to60", "X", a, 2, e, ( g.PABCSystem.Odd ( e ) && j.Between (g.PABCSystem.Abs (e),40,60) ) ) ;
                    // Advancing a here is what ends the loop: after the fifth item a becomes 6, so
                    // a > b and control leaves the do-while.
                    a += 1;
                }
                while ( ! ( a > b ) ) ;
                
            }
            
            // Called only after all five items have been generated, so the test count is set once
            // the task's data exist.
            PT4.TaskMaker.SetTestCount ( 3 ) ;
        }
        
        /// <summary>
        /// Builds the even-outside-range task in the same order as TaskA06. Here samples come from
        /// Random(0, 50), and the expected answer is true for even values whose absolute value
        /// fails Between(…, 10, 30).
        /// </summary>
        public static void TaskA07 (  )
        {
            // Same construction as in the first task: a statement made of ChrAnsi codes with two
            // "\r" breaks, passed to NewTask with 36.
            NewTask ( 36, g.PABCSystem.ChrAnsi(38).ToString()+g.PABCSystem.ChrAnsi(36).ToString()+g.PABCSystem.ChrAnsi(242).ToString()+g.PABCSystem.ChrAnsi(94).ToString()+g.PABCSystem.ChrAnsi(54).ToString()+g.PABCSystem.ChrAnsi(37).ToString()+g.PABCSystem.ChrAnsi(181).ToString()+g.PABCSystem.ChrAnsi(241).ToString()+g.PABCSystem.ChrAnsi(231).ToString()+g.PABCSystem.ChrAnsi(35).ToString()+g.PABCSystem.ChrAnsi(106).ToString()+g.PABCSystem.ChrAnsi(235).ToString()+g.PABCSystem.ChrAnsi(34).ToString()+g.PABCSystem.ChrAnsi(60).ToString()+g.PABCSystem.ChrAnsi(42).ToString()+g.PABCSystem.ChrAnsi(54).ToString()+g.PABCSystem.ChrAnsi(247).ToString()+g.PABCSystem.ChrAnsi(34).ToString()+g.PABCSystem.ChrAnsi(176).ToString()+g.PABCSystem.ChrAnsi(126).ToString()+g.PABCSystem.ChrAnsi(168).ToString()+g.PABCSystem.ChrAnsi(170).ToString()+g.PABCSystem.ChrAnsi(118).ToString()+g.PABCSystem.ChrAnsi(174).ToString()+g.PABCSystem.ChrAnsi(170).ToString()+g.PABCSystem.ChrAnsi(171).ToString()+g.PABCSystem.ChrAnsi(181).ToString()+g.PABCSystem.ChrAnsi(100).ToString()+g.PABCSystem.ChrAnsi(117).ToString()+g.PABCSystem.ChrAnsi(135).ToString()+g.PABCSystem.ChrAnsi(171).ToString()+g.PABCSystem.ChrAnsi(146).ToString()+g.PABCSystem.ChrAnsi(136).ToString()+g.PABCSystem.ChrAnsi(147).ToString()+g.PABCSystem.ChrAnsi(249).ToString()+g.PABCSystem.ChrAnsi(249).ToString()+g.PABCSystem.ChrAnsi(235).ToString()+g.PABCSystem.ChrAnsi(134).ToString()+g.PABCSystem.ChrAnsi(53).ToString()+g.PABCSystem.ChrAnsi(241).ToString()+g.PABCSystem.ChrAnsi(236).ToString()+g.PABCSystem.ChrAnsi(175).ToString()+g.PABCSystem.ChrAnsi(179).ToString()+g.PABCSystem.ChrAnsi(128).ToString()+g.PABCSystem.ChrAnsi(121).ToString()+g.PABCSystem.ChrAnsi(166).ToString()+g.PABCSystem.ChrAnsi(48).ToString()+g.PABCSystem.ChrAnsi(52).ToString()+g.PABCSystem.ChrAnsi(50).ToString()+g.PABCSystem.ChrAnsi(231).ToString()+g.PABCSystem.ChrAnsi(230).ToString()+g.PABCSystem.ChrAnsi(240).ToString()+g.PABCSystem.ChrAnsi(229).ToString()+g.PABCSystem.ChrAnsi(117).ToString()+g.PABCSystem.ChrAnsi(177).ToString()+g.PABCSystem.ChrAnsi(172).ToString()+g.PABCSystem.ChrAnsi(89).ToString()+g.PABCSystem.ChrAnsi(173).ToString()+g.PABCSystem.ChrAnsi(237).ToString()+g.PABCSystem.ChrAnsi(229).ToString()+g.PABCSystem.ChrAnsi(232).ToString()+g.PABCSystem.ChrAnsi(127).ToString()+g.PABCSystem.ChrAnsi(118).ToString()+g.PABCSystem.ChrAnsi(52).ToString()+g.PABCSystem.ChrAnsi(243).ToString()+g.PABCSystem.ChrAnsi(75).ToString()+g.PABCSystem.ChrAnsi(96).ToString()+g.PABCSystem.ChrAnsi(183).ToString()+g.PABCSystem.ChrAnsi(173).ToString()+g.PABCSystem.ChrAnsi(178).ToString()+g.PABCSystem.ChrAnsi(233).ToString()+g.PABCSystem.ChrAnsi(48).ToString()+"\r"+g.PABCSystem.ChrAnsi(174).ToString()+g.PABCSystem.ChrAnsi(90).ToString()+g.PABCSystem.ChrAnsi(102).ToString()+g.PABCSystem.ChrAnsi(114).ToString()+g.PABCSystem.ChrAnsi(175).ToString()+g.PABCSystem.ChrAnsi(36).ToString()+g.PABCSystem.ChrAnsi(177).ToString()+g.PABCSystem.ChrAnsi(185).ToString()+g.PABCSystem.ChrAnsi(164).ToString()+g.PABCSystem.ChrAnsi(42).ToString()+g.PABCSystem.ChrAnsi(179).ToString()+g.PABCSystem.ChrAnsi(38).ToString()+g.PABCSystem.ChrAnsi(171).ToString()+g.PABCSystem.ChrAnsi(237).ToString()+g.PABCSystem.ChrAnsi(236).ToString()+g.PABCSystem.ChrAnsi(172).ToString()+g.PABCSystem.ChrAnsi(233).ToString()+g.PABCSystem.ChrAnsi(113).ToString()+g.PABCSystem.ChrAnsi(36).ToString()+g.PABCSystem.ChrAnsi(178).ToString()+g.PABCSystem.ChrAnsi(237).ToString()+g.PABCSystem.ChrAnsi(167).ToString()+g.PABCSystem.ChrAnsi(177).ToString()+g.PABCSystem.ChrAnsi(38).ToString()+g.PABCSystem.ChrAnsi(54).ToString()+g.PABCSystem.ChrAnsi(168).ToString()+g.PABCSystem.ChrAnsi(179).ToString()+g.PABCSystem.ChrAnsi(230).ToString()+g.PABCSystem.ChrAnsi(182).ToString()+g.PABCSystem.ChrAnsi(173).ToString()+g.PABCSystem.ChrAnsi(184).ToString()+g.PABCSystem.ChrAnsi(36).ToString()+g.PABCSystem.ChrAnsi(36).ToString()+g.PABCSystem.ChrAnsi(179).ToString()+g.PABCSystem.ChrAnsi(34).ToString()+g.PABCSystem.ChrAnsi(178).ToString()+g.PABCSystem.ChrAnsi(38).ToString()+g.PABCSystem.ChrAnsi(166).ToString()+g.PABCSystem.ChrAnsi(167).ToString()+g.PABCSystem.ChrAnsi(60).ToString()+g.PABCSystem.ChrAnsi(37).ToString()+g.PABCSystem.ChrAnsi(40).ToString()+g.PABCSystem.ChrAnsi(179).ToString()+g.PABCSystem.ChrAnsi(229).ToString()+g.PABCSystem.ChrAnsi(237).ToString()+g.PABCSystem.ChrAnsi(178).ToString()+g.PABCSystem.ChrAnsi(183).ToString()+g.PABCSystem.ChrAnsi(164).ToString()+g.PABCSystem.ChrAnsi(42).ToString()+g.PABCSystem.ChrAnsi(57).ToString()+g.PABCSystem.ChrAnsi(172).ToString()+g.PABCSystem.ChrAnsi(177).ToString()+g.PABCSystem.ChrAnsi(186).ToString()+g.PABCSystem.ChrAnsi(173).ToString()+g.PABCSystem.ChrAnsi(40).ToString()+g.PABCSystem.ChrAnsi(179).ToString()+g.PABCSystem.ChrAnsi(49).ToString()+g.PABCSystem.ChrAnsi(185).ToString()+g.PABCSystem.ChrAnsi(178).ToString()+g.PABCSystem.ChrAnsi(179).ToString()+g.PABCSystem.ChrAnsi(174).ToString()+g.PABCSystem.ChrAnsi(245).ToString()+g.PABCSystem.ChrAnsi(38).ToString()+g.PABCSystem.ChrAnsi(178).ToString()+g.PABCSystem.ChrAnsi(51).ToString()+g.PABCSystem.ChrAnsi(176).ToString()+g.PABCSystem.ChrAnsi(231).ToString()+g.PABCSystem.ChrAnsi(168).ToString()+"\r"+g.PABCSystem.ChrAnsi(229).ToString()+g.PABCSystem.ChrAnsi(50).ToString()+g.PABCSystem.ChrAnsi(168).ToString()+g.PABCSystem.ChrAnsi(231).ToString()+g.PABCSystem.ChrAnsi(171).ToString()+g.PABCSystem.ChrAnsi(37).ToString()+g.PABCSystem.ChrAnsi(250).ToString()+g.PABCSystem.ChrAnsi(170).ToString()+g.PABCSystem.ChrAnsi(171).ToString()+g.PABCSystem.ChrAnsi(185).ToString()+g.PABCSystem.ChrAnsi(175).ToString()+g.PABCSystem.ChrAnsi(172).ToString()+g.PABCSystem.ChrAnsi(236).ToString()+g.PABCSystem.ChrAnsi(236).ToString()+g.PABCSystem.ChrAnsi(34).ToString()+g.PABCSystem.ChrAnsi(179).ToString()+g.PABCSystem.ChrAnsi(230).ToString()+g.PABCSystem.ChrAnsi(167).ToString()+g.PABCSystem.ChrAnsi(176).ToString()+g.PABCSystem.ChrAnsi(176).ToString()+g.PABCSystem.ChrAnsi(176).ToString()+g.PABCSystem.ChrAnsi(179).ToString()+g.PABCSystem.ChrAnsi(168).ToString()+g.PABCSystem.ChrAnsi(230).ToString()+g.PABCSystem.ChrAnsi(177).ToString()+g.PABCSystem.ChrAnsi(35).ToString()+g.PABCSystem.ChrAnsi(38).ToString()+g.PABCSystem.ChrAnsi(184).ToString()+g.PABCSystem.ChrAnsi(165).ToString()+g.PABCSystem.ChrAnsi(179).ToString()+g.PABCSystem.ChrAnsi(34).ToString()+g.PABCSystem.ChrAnsi(178).ToString()+g.PABCSystem.ChrAnsi(241).ToString()+g.PABCSystem.ChrAnsi(179).ToString()+g.PABCSystem.ChrAnsi(177).ToString()+g.PABCSystem.ChrAnsi(170).ToString()+g.PABCSystem.ChrAnsi(243).ToString()+g.PABCSystem.ChrAnsi(170).ToString()+g.PABCSystem.ChrAnsi(183).ToString()+g.PABCSystem.ChrAnsi(171).ToString()+g.PABCSystem.ChrAnsi(170).ToString()+g.PABCSystem.ChrAnsi(176).ToString()+g.PABCSystem.ChrAnsi(169).ToString()+g.PABCSystem.ChrAnsi(250).ToString()+g.PABCSystem.ChrAnsi(166).ToString()+g.PABCSystem.ChrAnsi(170).ToString()+g.PABCSystem.ChrAnsi(36).ToString()+g.PABCSystem.ChrAnsi(233).ToString()+g.PABCSystem.ChrAnsi(133).ToString()+g.PABCSystem.ChrAnsi(38).ToString()+g.PABCSystem.ChrAnsi(238).ToString()+g.PABCSystem.ChrAnsi(49).ToString()+g.PABCSystem.ChrAnsi(237).ToString()+g.PABCSystem.ChrAnsi(240).ToString()+g.PABCSystem.ChrAnsi(240).ToString()+g.PABCSystem.ChrAnsi(246).ToString()+g.PABCSystem.ChrAnsi(186).ToString()+g.PABCSystem.ChrAnsi(38).ToString()+g.PABCSystem.ChrAnsi(241).ToString()+g.PABCSystem.ChrAnsi(179).ToString());
            
            
            // Same counter setup as before: items are numbered 1 through 5, and e is overwritten
            // on each pass.
            int a=(1), b=(5), e;
            // Always true for a=1 and b=5, guarding the do-while the same way as in TaskA06.
            if ( ! ( a > b ) ) 
            {
                
                // The body runs five times, once per value of a, each time producing one data
                // item.
                do 
                {
                    // The lower bound passed here is 0 rather than 20, so the range reaches below
                    // 10, where even values give true answers. The upper end reaches past 30,
                    // which allows even values above the excluded band as well.
                    e=(g.PABCSystem.Random ( 0, 50 ));
                    // Each test is turned into 1 or 0, and the two are combined with bitwise &, so
                    // both tests always run. The result is nonzero only when both are 1, and the
                    // != 0 turns it back into a bool. For e=6: even gives 1, 6 lies outside 10..30
                    // giving 1, and 1 & 1 = 1, so true. For e=20: 1 & 0 = 0, so false. For e=7:
                    // odd gives 0, so false whatever the range test says.
                    GenDataB ( "EvenNot10to30", "X", a, 2, e, ( ( ! g.PABCSystem.Odd ( e ) ? 1 : 0 ) & ( ! j.Between (g.PABCSystem.Abs (e),10,30) ? 1 : 0 ) ) != 0 ) ;
                    // Moves to the next item index; once a reaches 6 the loop condition stops
                    // further draws.
                    a += 1;
                }
                while ( ! ( a > b ) ) ;
                
            }
            
            // Placed last, as in TaskA06, after the statement and all five data items have been
            // set.
            PT4.TaskMaker.SetTestCount ( 3 ) ;
        }
        
    }
    
}
