/*
 * Language codes, mostly two letters, with regional variants written as language_region, such as
 * pt_BR. Because en comes first, it is the enum's default value, 0.
 */
namespace Garrera.Core.Localization {
    public enum LocalizationCode {
        en,
        af,
        ar,
        cs,
        da,
        de,
        el,
        en_US,
        es,
        es_LA,
        es_MX,
        fi,
        fr,
        he,
        hi,
        hr,
        hu,
        id,
        it,
        ja,
        ko,
        nl,
        no,
        pl,
        pt,
        pt_BR,
        ro,
        ru,
        sk,
        sv,
        th,
        tr,
        vi,
        zh,
        zh_CN

    }
}
