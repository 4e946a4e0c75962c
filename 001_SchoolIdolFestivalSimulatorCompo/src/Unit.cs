/*
 * Computes a unit's live score from its members, a separate center and a song. Song and Center
 * must both be set before any score property is read, because every total reads the song and adds
 * the center after looping over the members. Status totals, matching-type bonds and the center
 * skill combine into Sf, which scales to the base score B and then to the per-icon-group
 * TotalScoreBeforeSkill. GetScoreBySkill adds skill gains in two passes: standing skill values
 * first, then score-triggered skills that read the running total. CalcType chooses expected
 * values, scaled by trigger probability, or full values.
 */
using System;
using System.Diagnostics;

namespace SchoolIdolFestivalSimulator.Components
{
    /// <summary>
    /// 編成ユニットを表します
    /// </summary>
    public class Unit
    {
        /// <summary>
        /// Created once and exposed through Members, so callers fill this collection in place
        /// rather than replacing it.
        /// </summary>
        private MemberCollection _members = new MemberCollection(8);

        /// <summary>
        /// メンバーのコレクションを取得します
        /// </summary>
        public MemberCollection Members
        {
            get { return _members; }
        }

        /// <summary>
        /// メンバーオブジェクトのユニットの内容をこのオブジェクトで初期化します
        /// </summary>
        public void InitMemberUnit()
        {
            // Call after the collection is filled, because members added later keep whatever Unit
            // they had before.
            foreach (var member in _members)
            {
                member.Unit = this;
            }
        }

        /// <summary>
        /// デバッグ情報を出力します
        /// </summary>
        [Conditional("DEBUG")]
        public void DebugWriteline()
        {
            // The Conditional attribute removes calls to this method from builds without DEBUG;
            // the computed values are discarded and Expected is used whatever CalcType is.
            foreach (var member in _members)
            {
                member.GetMyTotalScoreBeforeSkill();

                // デバッグダンプ用にスキル値を再度全て計算
                member.GetSkillValue(_song, CalcType.Expected);
            }
        }

        private Member _center;
        private Song _song;
        private CalcType _calcType;

        /// <summary>
        /// Chooses between the expected and the full branch when skill values are computed.
        /// </summary>
        public CalcType CalcType
        {
            get { return _calcType; }
            set { _calcType = value; }
        }

        /// <summary>
        /// センターを取得、設定します
        /// </summary>
        public Member Center
        {
            get { return _center; }
            set { _center = value; }
        }

        /// <summary>
        /// 楽曲を取得、設定します
        /// </summary>
        public Song Song
        {
            get { return _song; }
            set
            {
                _song = value;
                // Setting the song prepares the icon counts that TotalScoreBeforeSkill reads, so
                // assigning null throws a NullReferenceException here.
                _song.InitIconDistribution();
            }
        }

        /// <summary>
        /// 楽曲の種類に応じてギャラリーを除くメンバーの総合値[Si]を取得します
        /// </summary>
        public decimal Si
        {
            get
            {
                return GetTotalStatusValue(this.Song.SongType);
            }
        }

        /// <summary>
        /// 特定種類のステータスを取得します
        /// </summary>
        private decimal GetTotalStatusValue(StatusType type)
        {
            decimal result = 0.0M;

            foreach (var member in _members)
            {
                result += member.StatusValueByType(type);
            }

            // ギャラリーはここでは計算しない
            result += _center.StatusValueByType(type);

            return result;
        }

        /// <summary>
        /// 曲に応じて楽曲の種類属性ボーナス値[K]を取得します
        /// </summary>
        public decimal K
        {
            get
            {
                decimal result = 0.0M;

                foreach (var member in _members)
                {
                    // Only members whose type matches the song add their Bonds, and the center is
                    // checked the same way below.
                    if (member.StatusType == _song.SongType)
                    {
                        result += member.Bonds;
                    }
                }

                if (_center.StatusType == _song.SongType)
                {
                    result += _center.Bonds;
                }

                return result;
            }
        }

        /// <summary>
        /// 曲に応じてセンタースキル効果増加値を取得します
        /// </summary>
        public decimal CenterSkillValue
        {
            get
            {
                // A center whose type differs from the song contributes nothing, even if its skill
                // source type would match.
                if (_center.StatusType != _song.SongType)
                {
                    return 0.0M;
                }

                // The source type may differ from the song type, so the base total is taken for
                // the skill's own type; for example, 30000 × 0.09 gives 2700.
                return this.GetTotalStatusValue(_center.CenterSkill.SourceType) * _center.CenterSkill.UpRatio;
            }
        }

        /// <summary>
        /// 曲に応じてレッスン適正ボーナス後の総合値[Sf]を取得します
        /// </summary>
        public decimal Sf
        {
            get
            {
                // Only the center skill part is rounded, and decimal Math.Round uses banker's
                // rounding (2700.5 becomes 2700).
                return this.Si + this.K + Math.Round(this.CenterSkillValue);
            }
        }

        /// <summary>
        /// 曲に応じてスキル補正なしの基本ライブ得点[B]を取得します
        /// </summary>
        public decimal B
        {
            get
            {
                // For example, an Sf of 40000 gives a B of 500.
                return this.Sf * .0125M;
            }
        }

        /// <summary>
        /// 楽曲の種類タイプと同じタイプを持つメンバーをカウントします
        /// </summary>
        /// <remarks>ギャラリーをカウントに含みます</remarks>
        private decimal GetSameTypeCount()
        {
            // Returned as a decimal so it can enter the multiplier arithmetic without conversion.
            decimal count = 0.0M;

            foreach (var member in _members)
            {
                if (member.StatusType == _song.SongType)
                {
                    count++;
                }
            }

            if (_center.StatusType == _song.SongType)
            {
                count++;
            }

            return count;
        }

        /// <summary>
        /// 曲に応じてスキル補正なしの各項目の得点[T]を取得します
        /// </summary>
        public decimal TotalScoreBeforeSkill
        {
            get
            {
                decimal baseScore = this.B;
                decimal[] iconGroups = new decimal[5];

                for (int i = 0; i < iconGroups.Length; i++)
                {
                    // Long icons weigh 1.25 times short ones; with B = 500, 100 short and 20 long
                    // icons, t = 500 × 125 = 62500.
                    decimal t = baseScore * (_song.ShortIconCountByIndex(i) + _song.LongIconCountByIndex(i) * 1.25M);
                    // Non-perfect hits earn 0.88 of t; with a PerfectRatio of 0.9 this gives 56250
                    // + 5500 = 61750.
                    iconGroups[i] = t * _song.PerfectRatio + t * (1 - _song.PerfectRatio) * .88M;

                    // Combo倍率をかける
                    iconGroups[i] *= _song.ComboRatio(i);

                    // 属性たし算以降の処理
                    iconGroups[i] = Math.Floor((this.GetSameTypeCount() * 1.1M + (9 - this.GetSameTypeCount()) * 1.0M) / 9 * iconGroups[i]);
                }

                // The group totals are already floored, so the sum is a whole number.
                return iconGroups[0] + iconGroups[1] + iconGroups[2] + iconGroups[3] + iconGroups[4];
            }
        }

        /// <summary>
        /// ギャラリーを除くメンバー１人のスキルで増加する常設THリズム得点を取得します
        /// </summary>
        private decimal GetMemberSkillValue(Member member)
        {
            // The computed value is also stored on the member, so each call overwrites the
            // member's SkillValue.
            decimal result = member.GetSkillValue(_song, _calcType);
            member.SkillValue = result;
            return result;
        }

        /// <summary>
        /// ギャラリーを除くメンバー１人のスキルで増加する確率発動得点を取得します
        /// </summary>
        private decimal GetMemberSkillValueByScore(decimal score, Member member)
        {
            // Only a skill that both raises score and is triggered by score takes part in this
            // pass; other skills return 0 without touching SkillValue.
            if (member.Skill.UpType != SkillUpType.Score ||
                member.Skill.RaiseType != SkillRaiseType.Score)
            {
                return 0.0M;
            }

            // スキルによる得点タイトル獲得得点を取得
            // (得点タイトル獲得得点 / 発動条件) * 上昇幅 * 発動確率
            decimal result;
            if (_calcType == CalcType.Expected)
            {
                // For example, a score of 300000, a RaiseCount of 20000, an UpValue of 200 and a
                // Ratio of 0.36 give 15 × 200 × 0.36 = 1080.
                result = Math.Floor(score / member.Skill.RaiseCount * member.Skill.UpValue * member.Skill.Ratio);
                member.SkillValue = result;
                return result;
            }
            else
            {
                // With the same numbers but no probability, the result is 15 × 200 = 3000.
                result = Math.Floor(score / member.Skill.RaiseCount * member.Skill.UpValue);
                member.SkillValue = result;
                return result;
            }
        }

        /// <summary>
        /// このユニットが持つメンバーによるライブ得点を取得します
        /// </summary>
        public decimal GetScoreBySkill()
        {
            decimal score = 0.0M;

            // 常設スキル得点（ギャラリー除く）
            foreach (var member in _members)
            {
                // Every member goes through this pass, including members whose score-triggered
                // skill is counted again in the pass below.
                score += GetMemberSkillValue(member);
            }

            // 常設スキル得点（ギャラリーのみ）
            if (_center.Skill.UpType != SkillUpType.Score ||
                _center.Skill.RaiseType != SkillRaiseType.Score)
            {
                // A score skill raised by score is counted with the triggered skills below, as for
                // the members.
                score += GetMemberSkillValue(_center);
            }

            // 確率発動スキル得点（ギャラリー除く）
            foreach (var member in _members)
            {
                // The score passed in already holds the gains of earlier members in this loop, so
                // the order of the members changes the result.
                score += GetMemberSkillValueByScore(score, member);
            }

            // 確率発動スキル得点（ギャラリー）
            if (_center.Skill.UpType == SkillUpType.Score &&
                _center.Skill.RaiseType == SkillRaiseType.Score)
            {
                // The center is evaluated last and sees the gains of all members.
                score += GetMemberSkillValueByScore(score, _center);
            }

            return score;
        }
    }
}
